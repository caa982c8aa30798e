/*
 * Maps a TURMADISCALUNO row that ties a student, named by CodColigada plus RA, to a class-subject
 * by IdTurmaDisc; SQLite generates _id on insert.
 */
using SQLite;
using SyviRia.Dalberio.Model.EntityModel.Interface;

namespace SyviRia.Dalberio.Model.EntityModel
{
    /// <summary>
    /// A student's enrollment in a class-subject.
    /// </summary>
    [Table("TURMADISCALUNO")]
    public class MsgTurmaAluno : IMsgTurmaAluno
    {
        [PrimaryKey, AutoIncrement]
        public int _id { get; set; }

        public int CodColigada { get; set; }

        public string RA { get; set; }

        public int IdTurmaDisc { get; set; }
    }
}
