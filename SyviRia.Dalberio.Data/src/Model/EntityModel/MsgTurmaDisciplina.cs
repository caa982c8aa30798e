/*
 * Maps TURMADISCIPLINA rows for sqlite-net, with _id generated on insert. It adds two checks that
 * read only the row's own columns.
 */
using SQLite;
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Model.EntityModel.Interface;

namespace SyviRia.Dalberio.Model.EntityModel
{
    /// <summary>
    /// A class-subject. A managing class-subject is its own IdTurmaDiscGerencial; the ones it
    /// manages point to it.
    /// </summary>
    [Table("TURMADISCIPLINA")]
    public class MsgTurmaDisciplina : IMsgTurmaDisciplina
    {
        [PrimaryKey, AutoIncrement]
        public int _id { get; set; }

        public int CodColigada { get; set; }

        public int IdTurmaDisc { get; set; }

        public string CodTurma { get; set; }

        public string CodDisc { get; set; }

        public string Disciplina { get; set; }

        public string CodPerlet { get; set; }

        public int? CodAgenda { get; set; }

        public int Apresentacao { get; set; }

        public int IdTurmaDiscGerencial { get; set; }

        public int UtilizaTurmaDiscGerencial { get; set; }

        /// <summary>
        /// An AppValues.OrigemTurmaDisciplina value.
        /// </summary>
        public int Origem { get; set; }

        public bool IsTurmaDiscGerencial()
        {
            // True only for a row that points to itself: IdTurmaDisc 10 with IdTurmaDiscGerencial
            // 10 is a managing row, while 11 pointing to 10, or 15 left at 0, is not.
            return IdTurmaDiscGerencial == IdTurmaDisc;
        }

        public bool OrigemResponsavel()
        {
            // Origem 1 is the guardian value; the default 0 and any other number read as false.
            return Origem == (int)AppValues.OrigemTurmaDisciplina.Responsavel;
        }
    }
}
