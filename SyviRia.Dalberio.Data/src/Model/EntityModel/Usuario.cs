/*
 * A sqlite-net row with only an auto-incremented _id, implementing IUsuario.
 */
using SQLite;
using SyviRia.Dalberio.Model.EntityModel.Interface;

namespace SyviRia.Dalberio.Model.EntityModel
{
    public class Usuario : IUsuario
    {
        [PrimaryKey, AutoIncrement]
        public int _id { get; set; }
    }
}
