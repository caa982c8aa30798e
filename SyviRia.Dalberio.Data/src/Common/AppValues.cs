namespace SyviRia.Dalberio.Common
{
    public static class AppValues
    {
        /// <summary>
        /// Whether a class-subject uses its managing class-subject (TURMADISCIPLINA.UtilizaTurmaDiscGerencial).
        /// </summary>
        public enum UsaTurmaGerencial
        {
            Nao = 0,
            Sim = 1
        }

        /// <summary>
        /// How a TURMADISCIPLINA row came in: as the teacher's own class, or through a guardian's link.
        /// </summary>
        public enum OrigemTurmaDisciplina
        {
            Professor = 0,
            Responsavel = 1
        }
    }
}
