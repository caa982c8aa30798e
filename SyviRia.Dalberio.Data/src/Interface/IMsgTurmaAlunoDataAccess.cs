/*
 * Declares enrolment lookups over the generic base: the students of one class, the students of
 * several classes given as arrays of coligadas and class ids, and the classes of one student.
 */
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;
using System.Collections.Generic;


namespace SyviRia.Dalberio.Data.Interface
{
    public interface IMsgTurmaAlunoDataAccess : IRMSDataAccessBase<IMsgTurmaAluno>
    {
        List<MsgUsuario> GetAlunosPorTurma(int codColigada, int idTurmaDisc);

        List<MsgUsuario> GetAlunosPorTurma(int[] codColigadas, int[] idTurmaDiscs);

        List<MsgTurmaDisciplina> GetTurmaDisciplinaDoAluno(int codColigada, string RA, int apresentacao);
    }
}
