/*
 * User persistence on the mobile database, with a special case for saving null.
 */
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Data.Interface;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data;

namespace SyviRia.Dalberio.Data
{
    public class UsuarioDataAccess : RMSDataAccessBase<IUsuario>, IUsuarioDataAccess
    {
        public UsuarioDataAccess() : base(DalberioConstants.MobileDatabaseName) { }

        public override void Save(IUsuario model)
        {
            // A null model deletes every row whose _id is not 0, then returns without calling the
            // base Save.
            if (model == null)
            {
                base.Delete(f => f._id != 0);
                return;
            }

            base.Save(model);
        }
    }
}
