/*
 * Declares notification-image data access over the generic base, adding cloud-id lookup and a
 * guid-scoped delete returning an int.
 */
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;

namespace SyviRia.Dalberio.Data.Interface
{
    public interface IImagemNotifDataAccess : IRMSDataAccessBase<IImagemNotif>
    {
        ImagemNotif GetByIdCloud(string id);

        int DeleteAll(string guid);
    }
}
