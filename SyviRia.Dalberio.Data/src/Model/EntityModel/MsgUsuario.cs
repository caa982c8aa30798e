using SQLite;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using System;

namespace SyviRia.Dalberio.Model.EntityModel
{
    /// <summary>
    /// A student, guardian or teacher. TipoResponsavel and IdTurmaDisc are filled by the queries
    /// that select them into a user.
    /// </summary>
    [Table("USUARIO")]
    public class MsgUsuario : IMsgUsuario
    {
        [PrimaryKey, AutoIncrement]
        public int _id { get; set; }

        public int CodColigada { get; set; }

        public string RA { get; set; }

        public string Nome { get; set; }

        public DateTime? DataNascimento { get; set; }

        public byte[] Imagem { get; set; }

        public string CodUsuario { get; set; }

        public string TipoResponsavel { get; set; }

        public int? IdTurmaDisc { get; set; }
    }
}
