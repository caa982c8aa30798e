/*
 * Declares a class with no members, fields or behavior of its own.
 */
namespace SyviRia.Dalberio.Model.EntityModel
{
    public class CategoriaNotif
    {
    }
}
