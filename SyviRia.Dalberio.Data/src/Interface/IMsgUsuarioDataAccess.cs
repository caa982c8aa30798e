/*
 * Declares user data access over the generic base plus a lookup of image bytes by user code.
 */
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;


namespace SyviRia.Dalberio.Data.Interface
{
    public interface IMsgUsuarioDataAccess : IRMSDataAccessBase<IMsgUsuario>
    {
        byte[] GetImagemUsr(string codUsuario);
    }
}
