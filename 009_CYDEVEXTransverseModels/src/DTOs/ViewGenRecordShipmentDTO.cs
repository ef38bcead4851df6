/*
 * Carries one record-shipment row as a flat set of get/set properties with no behavior of its own.
 * Besides its own columns it holds two groups. The GenShipmentMail group, tied to IdShipmentMail,
 * repeats the unprefixed members of ViewGenShipmentMailBaseDTO. The GenRecordShipmentParent group,
 * tied to IdRecordShipment, repeats this class's own column set for a second record.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenRecordShipmentDTO
    {
        public int Id { get; set; }
        public string RecordShipmentCode { get; set; }
        public bool Retry { get; set; }
        public int IdShipmentMail { get; set; }
        public string GenShipmentMailShipmentMailCode { get; set; }
        public int GenShipmentMailStrategy { get; set; }
        public int GenShipmentMailIdReport { get; set; }
        public string GenShipmentMailMailAdditional { get; set; }
        public string GenShipmentMailTemplateAttach { get; set; }
        public int GenShipmentMailIdSubtypeDocument { get; set; }
        public int GenShipmentMailIdStateTypeDocument { get; set; }
        public int GenShipmentMailAmountMessages { get; set; }
        public int GenShipmentMailTimeByMessages { get; set; }
        public int GenShipmentMailAmountRetry { get; set; }
        /// <summary>
        /// AttachFile and IdSenderMail are the only nullable members of the GenShipmentMail group,
        /// so only they read null when absent. The other int members of that group read 0 when
        /// unset.
        /// </summary>
        public int? GenShipmentMailAttachFile { get; set; }
        public int? GenShipmentMailIdSenderMail { get; set; }
        public string GenShipmentMailCmm { get; set; }
        public int IdRecordShipment { get; set; }
        public string GenRecordShipmentParentRecordShipmentCode { get; set; }
        public bool GenRecordShipmentParentRetry { get; set; }
        public int GenRecordShipmentParentIdShipmentMail { get; set; }
        public int GenRecordShipmentParentIdRecordShipment { get; set; }
        public string GenRecordShipmentParentCmm { get; set; }
        public string Cmm { get; set; }
        public string RecordShipment { get; set; } = null;
        public string Table { get; set; } = null;
        public string GenShipmentMailShipmentMail { get; set; } = null;
        public string GenShipmentMailTable { get; set; } = null;
        public string GenRecordShipmentParentRecordShipment { get; set; } = null;
        public string GenRecordShipmentParentTable { get; set; } = null;
    }
}
