/*
 * Combines in one flat object the columns that MsgTurmaDisciplina has with the assignment columns
 * of MsgTurmaDiscProfessor (CodUsuarioProfessor, EmCurso and RA).
 */
namespace SyviRia.Dalberio.Model.DTO
{
    /// <summary>
    /// A class-subject with the columns of the teacher's assignment to it.
    /// </summary>
    public class MsgTurmaDisciplinaDTO
    {
        public int CodColigada { get; set; }

        public int IdTurmaDisc { get; set; }

        public string CodTurma { get; set; }

        public string CodDisc { get; set; }

        public string Disciplina { get; set; }

        public string CodPerlet { get; set; }

        /// <summary>
        /// Nullable, so a class-subject without a CodAgenda stays null rather than 0.
        /// </summary>
        public int? CodAgenda { get; set; }

        public int Apresentacao { get; set; }

        public int IdTurmaDiscGerencial { get; set; }

        public int UtilizaTurmaDiscGerencial { get; set; }

        public int Origem { get; set; }

        public string CodUsuarioProfessor { get; set; }

        public int EmCurso { get; set; }

        public string RA { get; set; }
    }
}
