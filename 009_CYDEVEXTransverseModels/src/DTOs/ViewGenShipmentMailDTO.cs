/*
 * Holds a shipment-mail row together with further columns of four linked records: a report
 * (RepReport), a document subtype (DocSubtypeDocument), a document state (DocStateTypeDocument)
 * and a sender mail (GenSenderMail). Its unprefixed members match ViewGenShipmentMailBaseDTO, and
 * the prefixed groups add the flags, orders and ids of the linked rows. The class has no methods,
 * so keeping each group in step with its id is left to the code that fills it.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenShipmentMailDTO
    {
        public int Id { get; set; }
        public string ShipmentMailCode { get; set; }
        public int Strategy { get; set; }
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; }
        /// <summary>
        /// The RepReport group sits right after IdReport and RepReportReportCode. Its bools and
        /// ints are non-nullable and read false or 0 when the report columns are not set.
        /// </summary>
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        public string MailAdditional { get; set; }
        public string TemplateAttach { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        /// <summary>
        /// The DocSubtypeDocument group mixes int and bool columns. TypePayment,
        /// ShowPendingDocument and FilesAttachmentsApp are ints rather than bools, so they can hold
        /// more than two values.
        /// </summary>
        public int DocSubtypeDocumentConsecutive { get; set; }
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
        public int IdStateTypeDocument { get; set; }
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
        /// <summary>
        /// The DocStateTypeDocument group carries its own Order and IdTypeDocument, separate from
        /// RepReportOrder and DocSubtypeDocumentIdTypeDocument. Members with the same suffix come
        /// from different groups, and nothing here makes them agree.
        /// </summary>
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
        public int? AttachFile { get; set; }
        public int? IdSenderMail { get; set; }
        public string GenSenderMailSenderMailCode { get; set; }
        /// <summary>
        /// The GenSenderMail group repeats the sender-mail columns of ViewGenSenderMailBaseDTO,
        /// keeping Port as a string and Certificate and IsGSuite as nullable bools, in line with
        /// the nullable IdSenderMail above.
        /// </summary>
        public string GenSenderMailServer { get; set; }
        public bool? GenSenderMailCertificate { get; set; }
        public string GenSenderMailPort { get; set; }
        public string GenSenderMailCredentials { get; set; }
        public bool? GenSenderMailIsGSuite { get; set; }
        public string GenSenderMailAccountCertificate { get; set; }
        public string GenSenderMailFileCertificate { get; set; }
        public string GenSenderMailCmm { get; set; }
        public string Cmm { get; set; }
        public string ShipmentMail { get; set; } = null;
        public string Table { get; set; } = null;
        public string RepReportReport { get; set; } = null;
        public string RepReportHeader { get; set; } = null;
        public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocSubtypeDocumentPrefix { get; set; } = null;
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocStateTypeDocumentColor { get; set; } = null;
        public string GenSenderMailSenderMail { get; set; } = null;
    }
}
