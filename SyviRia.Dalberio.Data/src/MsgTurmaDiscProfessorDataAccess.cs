/*
 * Reads professor assignments from TURMADISCPROFESSOR in the local users SQLite database. One
 * query joins each assignment to its professor, class and student for display. The other only
 * checks whether the table has any row. Failures give null and false respectively.
 */
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Data.Interface;
using SyviRia.Dalberio.Model.DTO;
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data;
using SQLite;
using System.Collections.Generic;

namespace SyviRia.Dalberio.Data
{
    public class MsgTurmaDiscProfessorDataAccess : RMSDataAccessBase<IMsgTurmaDiscProfessor>, IMsgTurmaDiscProfessorDataAccess
    {
        public MsgTurmaDiscProfessorDataAccess() : base(DalberioConstants.LocalUsersDataBaseName) { }

        public List<MsgTurmaDiscProfessorDTO> GetTurmaDiscProfessor()
        {
            try
            {
                // All joins are inner, so an assignment whose professor, class or student row is
                // missing is dropped; the student is matched by coligada and RA. Rows sort by
                // EmCurso, then student name, professor name, discipline and class code.
                string query = @"
        SELECT 
         TURMADISCPROFESSOR.CodColigada,
         TURMADISCPROFESSOR.IdTurmaDisc,
         TURMADISCPROFESSOR.CodUsuarioProfessor,
         TURMADISCPROFESSOR.EmCurso,
         TURMADISCPROFESSOR.Ra,
         PROFESSOR.Nome NomeProfessor,
         PROFESSOR.Imagem ImagemProfessor,
         TURMADISCIPLINA.CodTurma,
         TURMADISCIPLINA.CodDisc,
         TURMADISCIPLINA.Disciplina,
         TURMADISCIPLINA.CodPerlet,
         TURMADISCPROFESSOR.Ra,
         ALUNO.NOME NomeAluno
        FROM TURMADISCPROFESSOR
        JOIN USUARIO PROFESSOR
          ON TURMADISCPROFESSOR.CodUsuarioProfessor = PROFESSOR.CodUsuario
        JOIN TURMADISCIPLINA
          ON TURMADISCPROFESSOR.CodColigada = TURMADISCIPLINA.CodColigada and
             TURMADISCPROFESSOR.IdTurmaDisc = TURMADISCIPLINA.IdTurmaDisc
        JOIN USUARIO ALUNO
          ON TURMADISCPROFESSOR.CodColigada = ALUNO.CodColigada and
             TURMADISCPROFESSOR.Ra = ALUNO.Ra
        ORDER BY TURMADISCPROFESSOR.EmCurso, ALUNO.NOME, PROFESSOR.Nome, TURMADISCIPLINA.Disciplina, TURMADISCIPLINA.CodTurma ";

                return base.DataBase.Query<MsgTurmaDiscProfessorDTO>(query);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public bool IsTurmaDiscProfessor()
        {
            try
            {
                string query = @"SELECT * FROM TURMADISCPROFESSOR ";

                // Loads every row just to test the count. The result is true only when at least
                // one row exists, and false when none exist or the query throws.
                var turmaDiscProfessor = base.DataBase.Query<MsgTurmaDiscProfessor>(query);

                return turmaDiscProfessor != null && turmaDiscProfessor.Count > 0;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
