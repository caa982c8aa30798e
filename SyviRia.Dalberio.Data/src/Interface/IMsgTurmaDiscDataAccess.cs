/*
 * Declares class lookups for a professor over the generic base: a DTO listing, an entity listing
 * with an optional gerencial filter, and the classes grouped under one gerencial class.
 */
using SyviRia.Dalberio.Model.DTO;
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;
using System.Collections.Generic;

namespace SyviRia.Dalberio.Data.Interface
{
    public interface IMsgTurmaDiscDataAccess : IRMSDataAccessBase<IMsgTurmaDisciplina>
    {
        List<MsgTurmaDisciplinaDTO> GetTurmaDisciplina(string codUsuarioProfessor);

        List<MsgTurmaDisciplina> GetTurmaDisciplina(string codUsuarioProfessor, bool filtrarGerencial);

        List<MsgTurmaDisciplina> GetTurmaDiscGerenciadas(int codColigada, int idTurmaDiscGerencial, string codUsuarioProfessor);
    }
}
