/*
 * Declares a data-access contract for notification categories over the generic base: guid-scoped
 * existence checks, lookups and bulk delete, lookup by cloud id, and category listings with
 * message totals for given user codes.
 */
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;
using System.Collections.Generic;

namespace SyviRia.Dalberio.Data.Interface
{
    public interface ICategoriaNotifDataAccess : IRMSDataAccessBase<ICategoriaNotif>
    {
        bool ExisteCategoria(string guid);

        CategoriaNotif UltimaCategoriaAtualizada(string guid);

        CategoriaNotif GetByIdCloud(string id);

        List<CategoriaNotif> GetCategorias(string guid);

        int DeleteAll(string guid);

        List<CategoriaNotifFiltro> GetCategoriaComTotalDeMensagens(string guid, List<string> lstCodUsuario);
    }
}
