/*
 * Wider form of ViewGenShipmentMailBaseObject. It has the same shipment-mail fields, plus further
 * columns of the linked report, document subtype, document state and sender mail. Each group is
 * named by its prefix: RepReport, DocSubtypeDocument, DocStateTypeDocument and GenSenderMail.
 * There are no methods or constructor, so nothing keeps a prefixed group consistent with its Id
 * key, and whoever fills the object must do that. Unset non-nullable ints and bools default to 0
 * and false.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenShipmentMailObject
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
        /// Key for the RepReport group. The values from RepReportIdFunctionality to RepReportCmm
        /// describe that report, not this row.
        /// </summary>
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportHeader { get; set; } = null;
        /// <summary>
        /// Each linked group ends with its own Cmm field, separate from this row's Cmm at the end:
        /// RepReportCmm, DocSubtypeDocumentCmm, DocStateTypeDocumentCmm and GenSenderMailCmm.
        /// </summary>
        public string RepReportCmm { get; set; }
        public string MailAdditional { get; set; }
        public string TemplateAttach { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public string DocSubtypeDocumentPrefix { get; set; } = null;
        public int DocSubtypeDocumentConsecutive { get; set; }
        /// <summary>
        /// DocSubtypeDocumentIdTypeDocument and DocStateTypeDocumentIdTypeDocument belong to two
        /// different groups, and nothing here forces them to hold the same value.
        /// </summary>
        public int DocSubtypeDocumentIdTypeDocument { get; set; }
        public bool DocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocSubtypeDocumentAddApplicant { get; set; }
        public bool DocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocSubtypeDocumentValUrgent { get; set; }
        public bool DocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocSubtypeDocumentCloseReq { get; set; }
        public bool DocSubtypeDocumentExecuteReturn { get; set; }
        public int DocSubtypeDocumentTypePayment { get; set; }
        public int DocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// Key for the DocStateTypeDocument group. Its Order, Color and mandatory flags describe
        /// that state record.
        /// </summary>
        public int IdStateTypeDocument { get; set; }
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public string DocStateTypeDocumentColor { get; set; } = null;
        public bool DocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocStateTypeDocumentEditDocument { get; set; }
        public int DocStateTypeDocumentOrder { get; set; }
        public bool DocStateTypeDocumentCanReturn { get; set; }
        public bool DocStateTypeDocumentAffectsInventory { get; set; }
        public int DocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocStateTypeDocumentDescription { get; set; }
        public bool DocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocStateTypeDocumentReasonMandatory { get; set; }
        public string DocStateTypeDocumentCmm { get; set; }
        public int AmountMessages { get; set; }
        public int TimeByMessages { get; set; }
        public int AmountRetry { get; set; }
        /// <summary>
        /// AttachFile is an int?, not a bool, so null and 0 are distinct values here.
        /// </summary>
        public int? AttachFile { get; set; }
        /// <summary>
        /// Nullable key for the GenSenderMail group. The group's Certificate and IsGSuite are
        /// bool?, so they can also stay null instead of false.
        /// </summary>
        public int? IdSenderMail { get; set; }
        public string GenSenderMailSenderMail { get; set; } = null;
        public string GenSenderMailSenderMailCode { get; set; }
        public string GenSenderMailServer { get; set; }
        public bool? GenSenderMailCertificate { get; set; }
        /// <summary>
        /// The port is kept as a string, so any code that needs a number must parse it.
        /// </summary>
        public string GenSenderMailPort { get; set; }
        public string GenSenderMailCredentials { get; set; }
        public bool? GenSenderMailIsGSuite { get; set; }
        public string GenSenderMailAccountCertificate { get; set; }
        public string GenSenderMailFileCertificate { get; set; }
        public string GenSenderMailCmm { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
