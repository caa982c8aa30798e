using SQLite;
using SyviRia.Dalberio.Model.EntityModel.Interface;

namespace SyviRia.Dalberio.Model.EntityModel
{
    /// <summary>
    /// Links a guardian to a student, by the student's user code or by coligada plus RA.
    /// </summary>
    [Table("RESPONSAVELALUNO")]
    public class MsgResponsaveisAlunos : IMsgResponsaveisAlunos
    {
        [PrimaryKey, AutoIncrement]
        public int _id { get; set; }

        public int CodColigada { get; set; }

        public string RA { get; set; }

        public string CodUsuarioAluno { get; set; }

        public string CodUsuarioResponsavel { get; set; }

        public string TipoResponsavel { get; set; }
    }
}
