/*
 * Declares config data access over the generic base, adding a parameterless Get.
 */
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;

namespace SyviRia.Dalberio.Data.Interface
{
    public interface IConfigDataAccess : IRMSDataAccessBase<IConfig>
    {
        IConfig Get();
    }
}
