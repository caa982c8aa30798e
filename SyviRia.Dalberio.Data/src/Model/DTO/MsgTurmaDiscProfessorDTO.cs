/*
 * Carries a teacher's assignment together with display names as plain settable properties with no
 * logic; its first five values mirror the columns of MsgTurmaDiscProfessor.
 */
namespace SyviRia.Dalberio.Model.DTO
{
    /// <summary>
    /// A teacher's assignment with the teacher's, the class-subject's and the student's names.
    /// </summary>
    public class MsgTurmaDiscProfessorDTO
    {
        public int CodColigada { get; set; }

        public int IdTurmaDisc { get; set; }

        public string CodUsuarioProfessor { get; set; }

        public int EmCurso { get; set; }

        /// <summary>
        /// Spelled Ra here, while the MsgTurmaDiscProfessor entity spells it RA.
        /// </summary>
        public string Ra { get; set; }

        public string NomeProfessor { get; set; }

        public byte[] ImagemProfessor { get; set; }

        public string CodTurma { get; set; }

        public string CodDisc { get; set; }

        public string Disciplina { get; set; }

        public string CodPerlet { get; set; }

        public string NomeAluno { get; set; }
    }
}
