/*
 * Reads guardian–student links from the local users SQLite database. Each query reaches a
 * student's USUARIO row and a guardian's USUARIO row through RESPONSAVELALUNO. It matches the
 * student by user code or, when the student has no user code, by coligada and RA. The three
 * lookups go from one student to guardians, from sets of classes to guardians, and from a guardian
 * to students. Every method catches any exception and returns null, so callers must treat null as
 * failure and an empty list as no match.
 */
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Data.Interface;
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data;
using SQLite;
using System.Collections.Generic;

namespace SyviRia.Dalberio.Data
{
    public class MsgResponsaveisAlunosDataAccess : RMSDataAccessBase<IMsgResponsaveisAlunos>, IMsgResponsaveisAlunosDataAccess
    {
        /// <summary>
        /// Binds every query in this class to the database named by LocalUsersDataBaseName.
        /// </summary>
        public MsgResponsaveisAlunosDataAccess() : base(DalberioConstants.LocalUsersDataBaseName) {}

        /// <summary>
        /// The RA is bound as a parameter, while codColigada, an int, is written into the SQL text.
        /// Each row carries the guardian's name, image and user code plus the TIPORESPONSAVEL of
        /// the link. DISTINCT drops repeats when the same guardian is reached through more than one
        /// link row.
        /// </summary>
        public List<MsgUsuario> GetResponsaveisAluno(int codColigada, string RA)
        {
            try
            {
                string query = $@"SELECT DISTINCT UR.NOME, UR.IMAGEM, UR.CODUSUARIO, RESPONSAVELALUNO.TIPORESPONSAVEL 
                                            FROM USUARIO ua
                                            JOIN RESPONSAVELALUNO
                                              ON ua.RA = ? 
                                                 AND ua.CODCOLIGADA = {codColigada}
                                                 AND (ua.CodUsuario = RESPONSAVELALUNO.CodUsuarioAluno OR
                                                 (ua.CodUsuario IS NULL AND 
                                                  ua.CODCOLIGADA = RESPONSAVELALUNO.CODCOLIGADA AND 
                                                  ua.RA = RESPONSAVELALUNO.RA))
                                            JOIN USUARIO ur
                                              ON ur.CODUSUARIO = RESPONSAVELALUNO.CodUsuarioResponsavel";

                return base.DataBase.Query<MsgUsuario>(query, RA);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// TURMADISCALUNO rows are matched to students by RA alone, and the coligada list filters
        /// only the student row. For example, coligadas {1} and classes {10, 12} produce
        /// CODCOLIGADA in (1) and IDTURMADISC in (10,12).
        /// </summary>
        public List<MsgUsuario> GetResponsaveisAlunoByTurmaDisc(int[] codColigadas, int[] idTurmaDiscs)
        {
            try
            {
                // Both arrays are joined with commas into IN lists. An empty array yields "in ()",
                // which SQLite accepts as an empty list, so no row matches and the list is empty.
                string query = $@"SELECT DISTINCT UR.NOME, UR.IMAGEM, UR.CODUSUARIO, RESPONSAVELALUNO.TIPORESPONSAVEL
                                               FROM USUARIO UA
                                               JOIN TURMADISCALUNO TDA
                                                 ON UA.RA = TDA.RA
                                               JOIN RESPONSAVELALUNO
                                                 ON (RESPONSAVELALUNO.CODUSUARIOALUNO = UA.CODUSUARIO OR
                                                 (UA.CODUSUARIO IS NULL AND
                                                  UA.CODCOLIGADA = RESPONSAVELALUNO.CODCOLIGADA AND
                                                  UA.RA = RESPONSAVELALUNO.RA))
                                                AND UA.CODCOLIGADA in ({string.Join(",", codColigadas)})
                                              JOIN  USUARIO UR
                                                ON UR.CODUSUARIO = RESPONSAVELALUNO.CODUSUARIORESPONSAVEL
                                               WHERE TDA.IDTURMADISC in ({string.Join(",", idTurmaDiscs)})";

                return base.DataBase.Query<MsgUsuario>(query);
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Works in the reverse direction. It starts from the link rows whose CODUSUARIORESPONSAVEL
        /// equals the bound code and returns each matched student's coligada, RA, name, birth date,
        /// image and user code. Students found through the coligada-and-RA branch have a null
        /// CODUSUARIO in the result.
        /// </summary>
        public List<MsgUsuario> GetAlunosDoResponsavel(string codUsuarioResponsavel)
        {
            try
            {
                string query = @"SELECT DISTINCT
	                                            USUARIO.CODCOLIGADA,
	                                            USUARIO.RA,
	                                            USUARIO.NOME,
	                                            USUARIO.DATANASCIMENTO,
	                                            USUARIO.IMAGEM,
	                                            USUARIO.CODUSUARIO
                                            FROM RESPONSAVELALUNO
                                            JOIN USUARIO
                                              ON RESPONSAVELALUNO.CODUSUARIOALUNO = USUARIO.CODUSUARIO OR
                                                 (USUARIO.CODUSUARIO IS NULL AND
                                                  USUARIO.CODCOLIGADA = RESPONSAVELALUNO.CODCOLIGADA AND
                                                  USUARIO.RA = RESPONSAVELALUNO.RA)
                                            WHERE RESPONSAVELALUNO.CODUSUARIORESPONSAVEL = ?";

                return base.DataBase.Query<MsgUsuario>(query, codUsuarioResponsavel);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
