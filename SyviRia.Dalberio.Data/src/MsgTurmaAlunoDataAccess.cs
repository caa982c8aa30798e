/*
 * Reads class enrolment data from the local users SQLite database by joining TURMADISCALUNO to
 * USUARIO on RA and coligada. Two overloads return the students of one class or of sets of
 * classes, with each row carrying the full user columns plus the class id. A third method returns
 * the class rows a student is enrolled in. Any exception yields null, so null means failure rather
 * than no data.
 */
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Data.Interface;
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyviRia.Dalberio.Data
{
    public class MsgTurmaAlunoDataAccess : RMSDataAccessBase<IMsgTurmaAluno>, IMsgTurmaAlunoDataAccess
    {
        public MsgTurmaAlunoDataAccess() : base(DalberioConstants.LocalUsersDataBaseName) {}

        /// <summary>
        /// Both ids are ints written straight into the SQL; for example, coligada 1 and class 42
        /// give IDTURMADISC = 42 AND CODCOLIGADA = 1. DISTINCT collapses identical enrolment rows.
        /// </summary>
        public List<MsgUsuario> GetAlunosPorTurma(int codColigada, int idTurmaDisc)
        {
            try
            {
                string query = $@"SELECT DISTINCT U.*, TDA.IDTURMADISC 
                                            FROM TURMADISCALUNO TDA 
                                            JOIN USUARIO U
                                              ON TDA.RA = U.RA AND TDA.CODCOLIGADA = U.CODCOLIGADA
                                           WHERE TDA.IDTURMADISC = {idTurmaDisc} AND TDA.CODCOLIGADA = {codColigada}";

                return base.DataBase.Query<MsgUsuario>(query);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Multi-class version. Each array becomes an IN list; SQLite accepts an empty one, so an
        /// empty array gives an empty list.
        /// </summary>
        public List<MsgUsuario> GetAlunosPorTurma(int[] codColigadas, int[] idTurmaDiscs)
        {
            try
            {
                // The two IN lists are independent, so a row matches any listed class paired with
                // any listed coligada, not only entries at matching positions.
                string query = $@"SELECT DISTINCT U.*, TDA.IDTURMADISC 
                                            FROM TURMADISCALUNO TDA 
                                            JOIN USUARIO U
                                              ON TDA.RA = U.RA AND TDA.CODCOLIGADA = U.CODCOLIGADA
                                           WHERE TDA.IDTURMADISC in ({string.Join(",", idTurmaDiscs)}) 
                                             AND TDA.CODCOLIGADA in ({string.Join(",", codColigadas)})";

                return base.DataBase.Query<MsgUsuario>(query);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Keeps only classes whose CODAGENDA is set and whose APRESENTACAO equals the argument,
        /// which is written inside quotes; for example, 2 becomes APRESENTACAO = '2'. The RA is
        /// bound as a parameter.
        /// </summary>
        public List<MsgTurmaDisciplina> GetTurmaDisciplinaDoAluno(int codColigada, string RA, int apresentacao)
        {
            try
            {
                string query = $@"SELECT 
	                                                    TURMADISCIPLINA.*
                                                    FROM TURMADISCALUNO
                                                    JOIN TURMADISCIPLINA
                                                      ON TURMADISCALUNO.CODCOLIGADA = TURMADISCIPLINA.CODCOLIGADA AND
                                                         TURMADISCALUNO.IDTURMADISC = TURMADISCIPLINA.IDTURMADISC
                                                    WHERE TURMADISCALUNO.CODCOLIGADA = {codColigada} 
                                                      AND TURMADISCALUNO.RA = ? 
                                                      AND TURMADISCIPLINA.CODAGENDA IS NOT NULL
                                                      AND TURMADISCIPLINA.APRESENTACAO = '{apresentacao}'";

                return base.DataBase.Query<MsgTurmaDisciplina>(query, RA);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
