/*
 * Declares professor-assignment access over the generic base: a joined DTO listing of all
 * assignments and a check for whether any assignment exists.
 */
using SyviRia.Dalberio.Model.DTO;
using SyviRia.Dalberio.Model.EntityModel;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using SyviRia.Lib.Xamarin.Data.Interface;
using System.Collections.Generic;

namespace SyviRia.Dalberio.Data.Interface
{
    public interface IMsgTurmaDiscProfessorDataAccess : IRMSDataAccessBase<IMsgTurmaDiscProfessor>
    {
        List<MsgTurmaDiscProfessorDTO> GetTurmaDiscProfessor();

        bool IsTurmaDiscProfessor();
    }
}
