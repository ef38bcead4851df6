/*
 * Holds one shipment mail record as public auto-properties with no behavior; it keeps no state
 * beyond its own values and validates none of them.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class GenShipmentMailDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String ShipmentMailCode { get; set; }
        
        public System.String ShipmentMail { get; set; } = null;
        
        /// <summary>
        /// Non-nullable integers such as this one read 0 until assigned, so an unset value cannot
        /// be told apart from an explicit zero.
        /// </summary>
        public System.Int32 Strategy { get; set; }
        
        public System.String Table { get; set; } = null;
        
        public System.Int32 IdReport { get; set; }
        
        public System.String MailAdditional { get; set; }
        
        public System.String TemplateAttach { get; set; }
        
        public System.Int32 IdSubtypeDocument { get; set; }
        
        public System.Int32 IdStateTypeDocument { get; set; }
        
        public System.Int32 AmountMessages { get; set; }
        
        public System.Int32 TimeByMessages { get; set; }
        
        public System.Int32 AmountRetry { get; set; }
        
        /// <summary>
        /// Nullable, unlike the integers above it, so null can mark the value as absent.
        /// </summary>
        public System.Int32? AttachFile { get; set; }
        
        public System.Int32? IdSenderMail { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
