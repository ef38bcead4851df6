/*
 * Holds a shipment-mail row. The foreign ids IdReport, IdSubtypeDocument, IdStateTypeDocument and
 * IdSenderMail each have a matching code property. Near the end, each also has a name string under
 * a RepReport, DocSubtypeDocument, DocStateTypeDocument or GenSenderMail prefix.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenShipmentMailBaseDTO
    {
        public int Id { get; set; }
        public string ShipmentMailCode { get; set; }
        public int Strategy { get; set; }
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; }
        public string MailAdditional { get; set; }
        public string TemplateAttach { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int IdStateTypeDocument { get; set; }
        public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public int AmountMessages { get; set; }
        public int TimeByMessages { get; set; }
        public int AmountRetry { get; set; }
        /// <summary>
        /// AttachFile and IdSenderMail are the only nullable ints here. Strategy, AmountMessages,
        /// TimeByMessages and AmountRetry read 0 when unset, so a real zero cannot be told apart
        /// from a missing value.
        /// </summary>
        public int? AttachFile { get; set; }
        public int? IdSenderMail { get; set; }
        public string GenSenderMailSenderMailCode { get; set; }
        public string Cmm { get; set; }
        public string ShipmentMail { get; set; } = null;
        public string Table { get; set; } = null;
        public string RepReportReport { get; set; } = null;
        public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocSubtypeDocumentPrefix { get; set; } = null;
        public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string GenSenderMailSenderMail { get; set; } = null;
    }
}
