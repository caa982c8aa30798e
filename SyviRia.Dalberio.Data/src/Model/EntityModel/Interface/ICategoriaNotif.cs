/*
 * An interface with no members, so implementing it requires no code.
 */
namespace SyviRia.Dalberio.Model.EntityModel.Interface
{
    public interface ICategoriaNotif
    {
    }
}
