/*
 * Reads class-discipline rows for a professor from the local users SQLite database. Two lookups
 * keep a class when it has no TURMADISCPROFESSOR row at all, or when it has one with a null RA for
 * the given professor. One overload returns joined DTOs, while the other returns entities that can
 * be pruned in memory by the gerencial rules. A third method lists the classes grouped under one
 * gerencial class.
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
    public class MsgTurmaDiscDataAccess : RMSDataAccessBase<IMsgTurmaDisciplina>, IMsgTurmaDiscDataAccess
    {
        public MsgTurmaDiscDataAccess() : base(DalberioConstants.LocalUsersDataBaseName) { }

        /// <summary>
        /// Inner join: only classes with a TURMADISCPROFESSOR row for this professor are returned,
        /// whatever that row's RA, with the columns of both tables. Returns null on failure.
        /// </summary>
        public List<MsgTurmaDisciplinaDTO> GetTurmaDisciplina(string codUsuarioProfessor)
        {
            try
            {
                string query = @"SELECT DISTINCT
	                                                      TURMADISCIPLINA.*,
                                                        TURMADISCPROFESSOR.*
                                                      FROM TURMADISCIPLINA
                                                      JOIN TURMADISCPROFESSOR
                                                        ON TURMADISCIPLINA.CodColigada = TURMADISCPROFESSOR.CODCOLIGADA AND
                                                           TURMADISCIPLINA.IdTurmaDisc = TURMADISCPROFESSOR.IDTURMADISC
                                                      WHERE TURMADISCPROFESSOR.CODUSUARIOPROFESSOR = ?";

                return base.DataBase.Query<MsgTurmaDisciplinaDTO>(query, codUsuarioProfessor);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        public List<MsgTurmaDisciplina> GetTurmaDisciplina(string codUsuarioProfessor, bool filtrarGerencial)
        {
            try
            {
                List<MsgTurmaDisciplina> turmasDiscipl;
                // The LEFT JOIN keeps a class with no professor row (the IS NULL branch) or with a
                // null-RA row for this professor. DISTINCT over the class columns collapses the
                // duplicates a class gets from several professor rows. The highest CODPERLET comes
                // first.
                string query = @"SELECT DISTINCT
	              TURMADISCIPLINA.*
              FROM TURMADISCIPLINA
              LEFT JOIN TURMADISCPROFESSOR
                ON TURMADISCIPLINA.CodColigada = TURMADISCPROFESSOR.CODCOLIGADA AND
                   TURMADISCIPLINA.IdTurmaDisc = TURMADISCPROFESSOR.IDTURMADISC
              WHERE ((TURMADISCPROFESSOR.IDTURMADISC IS NULL) OR ((TURMADISCPROFESSOR.RA IS NULL) AND (TURMADISCPROFESSOR.CODUSUARIOPROFESSOR = ?)))
              ORDER BY TURMADISCIPLINA.CODPERLET DESC, TURMADISCIPLINA.CODTURMA, TURMADISCIPLINA.DISCIPLINA";

                // A failed query returns null at once; the outer catch covers the filters below,
                // which also return null on failure.
                try
                {
                    turmasDiscipl = base.DataBase.Query<MsgTurmaDisciplina>(query, codUsuarioProfessor);
                }
                catch (System.Exception)
                {
                    return null;
                }

                // Runs three passes in order. First it drops non-gerencial classes that point at a
                // gerencial one (IdTurmaDiscGerencial > 0) when their UtilizaTurmaDiscGerencial is
                // Sim. Then it drops gerencial classes whose UtilizaTurmaDiscGerencial is Nao.
                // Last it drops every class whose OrigemResponsavel() is true. The remaining rows
                // keep the SQL order.
                if (filtrarGerencial)
                {
                    turmasDiscipl?.RemoveAll((turma) => { return !turma.IsTurmaDiscGerencial() && turma.IdTurmaDiscGerencial > 0 && turma.UtilizaTurmaDiscGerencial == ((int)AppValues.UsaTurmaGerencial.Sim); });

                    turmasDiscipl?.RemoveAll((turma) => { return turma.IsTurmaDiscGerencial() && turma.UtilizaTurmaDiscGerencial == ((int)AppValues.UsaTurmaGerencial.Nao); });

                    turmasDiscipl?.RemoveAll((turma) => { return turma.OrigemResponsavel(); });
                }

                return turmasDiscipl;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns only CodColigada and IdTurmaDisc of classes whose IDTURMADISCGERENCIAL equals
        /// the argument, under the same professor filter. Unlike the other lookups it returns an
        /// empty list on failure, so failure and no match look the same.
        /// </summary>
        public List<MsgTurmaDisciplina> GetTurmaDiscGerenciadas(int codColigada, int idTurmaDiscGerencial, string codUsuarioProfessor)
        {
            try
            {
                string query = $@"
          SELECT 
           TURMADISCIPLINA.CodColigada,
           TURMADISCIPLINA.IdTurmaDisc
          FROM TURMADISCIPLINA
          LEFT JOIN TURMADISCPROFESSOR
            ON TURMADISCIPLINA.CodColigada = TURMADISCPROFESSOR.CODCOLIGADA AND
               TURMADISCIPLINA.IdTurmaDisc = TURMADISCPROFESSOR.IDTURMADISC
          WHERE TURMADISCIPLINA.CODCOLIGADA = {codColigada} AND 
                TURMADISCIPLINA.IDTURMADISCGERENCIAL = {idTurmaDiscGerencial} AND 
                ((TURMADISCPROFESSOR.IDTURMADISC IS NULL) OR ((TURMADISCPROFESSOR.RA IS NULL) AND (TURMADISCPROFESSOR.CODUSUARIOPROFESSOR = ?)))";

                return base.DataBase.Query<MsgTurmaDisciplina>(query, codUsuarioProfessor);
            }
            catch (System.Exception)
            {
                return new List<MsgTurmaDisciplina>();
            }
        }
    }
}
