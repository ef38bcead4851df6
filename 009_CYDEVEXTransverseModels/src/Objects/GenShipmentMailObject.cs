/*
 * Plain data holder with no logic. AmountMessages, TimeByMessages and AmountRetry are ints with no
 * range checks, so 0 or negative values pass through unchanged.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenShipmentMail
    /// </summary>
    public class GenShipmentMailObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ShipmentMailCode { get; set; }
        /// <summary>
        /// ShipmentMail and Table start as null through null!, even though they are declared
        /// non-nullable.
        /// </summary>
        public string ShipmentMail { get; set; } = null!;
        public string Table { get; set; } = null!;
        public int Strategy { get; set; }
        public int IdReport { get; set; }
        public string MailAdditional { get; set; }
        public string TemplateAttach { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int AmountMessages { get; set; }
        public int TimeByMessages { get; set; }
        public int AmountRetry { get; set; }
        /// <summary>
        /// AttachFile and IdSenderMail are int?, so null is distinct from 0. AttachFile is an int
        /// rather than a bool, and this class defines no meaning for its values.
        /// </summary>
        public int? AttachFile { get; set; }
        public int? IdSenderMail { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
