/*
 * Attachment access with only inherited members from the generic base, bound to the database named
 * by MobileDatabaseName.
 */
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Data.Interface;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data;

namespace SyviRia.Dalberio.Data
{
    public class NotificationAttachmentDataAccess : RMSDataAccessBase<INotificationAttachment>, INotificationAttachmentDataAccess
    {
        public NotificationAttachmentDataAccess() : base(DalberioConstants.MobileDatabaseName){}
    }
}
