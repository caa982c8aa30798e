/*
 * Reads a user's stored image bytes from the USUARIO table of the local users SQLite database.
 */
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Data.Interface;
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data;

namespace SyviRia.Dalberio.Data
{
    public class MsgUsuarioDataAccess : RMSDataAccessBase<IMsgUsuario>, IMsgUsuarioDataAccess
    {
        public MsgUsuarioDataAccess() : base(DalberioConstants.LocalUsersDataBaseName) { }

        public byte[] GetImagemUsr(string codUsuario)
        {
            byte[] imagemUsr = null;

            try
            {
                // Only the first matching row's image is used. No match or any exception leaves
                // the result null, so callers cannot tell a missing user from a failed query.
                var usuario = base.DataBase.Query<MsgUsuario>("SELECT IMAGEM FROM USUARIO WHERE CODUSUARIO = ?", codUsuario);
                if (usuario != null && usuario.Count > 0)
                {
                    imagemUsr = usuario[0].Imagem;
                }
            }
            catch (System.Exception)
            {
            }

            return imagemUsr;
        }
    }
}
