/*
 * Declares guardian-student lookups that return MsgUsuario lists; the implementation in
 * MsgResponsaveisAlunosDataAccess returns null whenever its query throws.
 */
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;
using System.Collections.Generic;

namespace SyviRia.Dalberio.Data.Interface
{
    /// <summary>
    /// Guardian and student relationship lookups on the local users database.
    /// </summary>
    public interface IMsgResponsaveisAlunosDataAccess : IRMSDataAccessBase<IMsgResponsaveisAlunos>
    {
        List<MsgUsuario> GetResponsaveisAluno(int codColigada, string RA);

        /// <summary>
        /// Each array becomes an SQL IN list, so an empty array gives an empty result.
        /// </summary>
        List<MsgUsuario> GetResponsaveisAlunoByTurmaDisc(int[] codColigadas, int[] idTurmaDiscs);

        List<MsgUsuario> GetAlunosDoResponsavel(string codUsuarioResponsavel);
    }
}
