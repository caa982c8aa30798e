/*
 * Narrows the shared data-access base to IUsuario and adds no members.
 */
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;

namespace SyviRia.Dalberio.Data.Interface
{
    public interface IUsuarioDataAccess : IRMSDataAccessBase<IUsuario>
    {
    }
}
