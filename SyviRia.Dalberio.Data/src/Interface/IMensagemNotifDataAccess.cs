/*
 * Declares the message data-access contract over the generic base. Every member except
 * GetByIdCloud takes a guid, and most also take one or more user codes, covering existence, latest
 * update, timeline pages, search with an advanced filter, unread counts and shared-image checks.
 */
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Dalberio.Model.Model;
using SyviRia.Lib.Xamarin.Data.Interface;
using System.Collections.Generic;

namespace SyviRia.Dalberio.Data.Interface
{
    public interface IMensagemNotifDataAccess : IRMSDataAccessBase<IMensagemNotif>
    {
        bool ExisteMensagem(string guid, string codUsuario);

        MensagemNotif UltimaMensagemAtualizada(string guid, List<string> lstCodUsuario);

        MensagemNotif GetByIdCloud(string id);

        /// <summary>
        /// Paged read: callers that omit the paging arguments get a window that starts at index 0
        /// and holds 15 records.
        /// </summary>
        List<MensagemNotifTimeline> GetMensagens(string guid, List<string> lstCodUsuario, int indiceDoRegistro = 0, int totalDeRegistros = 15);

        bool ImagemAssociadaEmOutrasMensagens(string guid, string idImagem, string codUsuario);

        int DeleteAll(string guid);

        List<MensagemNotifTimeline> GetMensagensPorBuscaOuFiltro(string guid, List<string> lstCodUsuario, string textoBusca, FiltroTimeline filtroAvancado);

        int GetTotalDeMensagensNaoLidas(string guid, List<string> lstCodUsuario);
    }
}
