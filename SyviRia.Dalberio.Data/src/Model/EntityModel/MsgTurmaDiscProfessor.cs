using SQLite;
using SyviRia.Dalberio.Model.EntityModel.Interface;

namespace SyviRia.Dalberio.Model.EntityModel
{
    /// <summary>
    /// A teacher's assignment to a class-subject; RA names the student of an individual assignment.
    /// </summary>
    [Table("TURMADISCPROFESSOR")]
    public class MsgTurmaDiscProfessor : IMsgTurmaDiscProfessor
    {
        [PrimaryKey, AutoIncrement]
        public int _id { get; set; }

        public int CodColigada { get; set; }

        public int IdTurmaDisc { get; set; }

        public string CodUsuarioProfessor { get; set; }

        public int EmCurso { get; set; }

        public string RA { get; set; }
    }
}
