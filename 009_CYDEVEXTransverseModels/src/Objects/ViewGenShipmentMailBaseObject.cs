/*
 * Carries a shipment-mail row as settable properties with no behaviour. For each Id key it also
 * holds the code and name of the linked record, such as RepReportReport and RepReportReportCode
 * beside IdReport. ViewGenShipmentMailObject repeats these members and adds the remaining fields
 * of each linked record.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenShipmentMailBaseObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string ShipmentMailCode { get; set; }
        public string ShipmentMail { get; set; } = null;
        public string Table { get; set; } = null;
        public int Strategy { get; set; }
        /// <summary>
        /// IdReport, IdSubtypeDocument and IdStateTypeDocument are non-nullable ints, so an unset
        /// key reads 0 and can't be told apart from a stored 0.
        /// </summary>
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        public string MailAdditional { get; set; }
        public string TemplateAttach { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public string DocSubtypeDocumentPrefix { get; set; } = null;
        public int IdStateTypeDocument { get; set; }
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public int AmountMessages { get; set; }
        public int TimeByMessages { get; set; }
        public int AmountRetry { get; set; }
        public int? AttachFile { get; set; }
        /// <summary>
        /// Unlike the keys above, IdSenderMail is nullable, so a row without a sender can hold null
        /// here rather than 0.
        /// </summary>
        public int? IdSenderMail { get; set; }
        public string GenSenderMailSenderMail { get; set; } = null;
        public string GenSenderMailSenderMailCode { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
