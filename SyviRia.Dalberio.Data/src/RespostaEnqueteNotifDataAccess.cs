/*
 * Finds the most recent poll answer in the cloud database, matching the guid against
 * CODINSTITUICAO, the origin message id and any of several user codes. Returns null when nothing
 * matches or the query fails.
 */
using SyviRia.Dalberio.Common;
using SyviRia.Dalberio.Data.Interface;
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data;
using System;
using System.Collections.Generic;
using System.Text;

namespace SyviRia.Dalberio.Data
{
    public class RespostaEnqueteNotifDataAccess : RMSDataAccessBase<IRespostaEnqueteNotif>, IRespostaEnqueteNotifDataAccess
    {
        public RespostaEnqueteNotifDataAccess() : base(DalberioConstants.CloudDatabaseName) { }

        public RespostaEnqueteNotif GetRespostaEnquete(string guid, string idMensagemOrigem, List<string> lstCodUsuario)
        {
            RespostaEnqueteNotif respostaEnquete = null;
            try
            {
                var parametros = new List<object> { guid };
                // Placeholders and values are added in the order the SQL reads them: guid, each
                // user code, then idMensagemOrigem. For example, codes ["A", "B"] give (CODUSUARIO
                // = ? OR CODUSUARIO = ?) with parameters guid, "A", "B", id.
                var participantesStr = new StringBuilder("(");
                foreach (var codUsuario in lstCodUsuario)
                {
                    participantesStr.Append("CODUSUARIO = ? OR ");
                    parametros.Add(codUsuario);
                }

                // Cuts the trailing " OR ". With an empty list the length goes negative and
                // throws, and a null list throws in the loop; the catch then leaves the result
                // null.
                participantesStr.Length -= 4;
                participantesStr.Append(")");
                parametros.Add(idMensagemOrigem);

                string sqlComparacao = @"SELECT * 
                       FROM RESPOSTAENQUETENOTIF
                       WHERE CODINSTITUICAO = ? AND (" + participantesStr.ToString() + @") AND IDMENSAGEMORIGEM = ?
                       ORDER BY UPDATEDAT DESC
                       LIMIT 1";

                var respostaEnquetePesquisada = DataBase.Query<RespostaEnqueteNotif>(sqlComparacao, parametros.ToArray());
                respostaEnquete = respostaEnquetePesquisada.Count > 0 ? respostaEnquetePesquisada[0] : null;


            }
            catch (Exception)
            {

            }

            return respostaEnquete;


        }
    }
}
