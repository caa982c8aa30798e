using SQLite;
using SyviRia.Dalberio.Model.EntityModel.Interface;
using System;

namespace SyviRia.Dalberio.Model.EntityModel
{
    /// <summary>
    /// A user's answer to a survey message, per institution guid.
    /// </summary>
    [Table("RESPOSTAENQUETENOTIF")]
    public class RespostaEnqueteNotif : IRespostaEnqueteNotif
    {
        [PrimaryKey, AutoIncrement]
        public int _id { get; set; }

        public string CodInstituicao { get; set; }

        public string CodUsuario { get; set; }

        public string IdMensagemOrigem { get; set; }

        public DateTime UpdatedAt { get; set; }
    }
}
