/*
 * Declares poll-answer access over the generic base, adding one lookup by guid, origin message id
 * and a list of user codes.
 */
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;
using System.Collections.Generic;

namespace SyviRia.Dalberio.Data.Interface
{
    public interface IRespostaEnqueteNotifDataAccess : IRMSDataAccessBase<IRespostaEnqueteNotif>
    {
        RespostaEnqueteNotif GetRespostaEnquete(string guid, string idMensagemOrigem, List<string> lstCodUsuario);
    }
}
