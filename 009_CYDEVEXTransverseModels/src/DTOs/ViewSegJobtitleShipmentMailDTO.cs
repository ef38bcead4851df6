/*
 * Holds every property of ViewSegJobtitleShipmentMailBaseDTO, flattened into one object. It adds
 * the job title's SegJobtitle columns and the shipment mail's GenShipmentMail settings, such as
 * strategy, report, template, message limits and retries. The class only stores values and
 * enforces no ranges.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    using System;
    
    public partial class ViewSegJobtitleShipmentMailDTO
    {
        public int Id { get; set; }
        public string JobtitleShipmentMail { get; set; } = null;
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitle { get; set; } = null;
        public string SegJobtitleJobtitleCode { get; set; }
        public Nullable<bool> SegJobtitleIsTechnical { get; set; }
        public Nullable<bool> SegJobtitleIsCommercial { get; set; }
        public Nullable<bool> SegJobtitleIsCoordinator { get; set; }
        /// <summary>
        /// ValueHour is a nullable decimal, so an absent hourly value is null rather than 0.
        /// </summary>
        public Nullable<decimal> SegJobtitleValueHour { get; set; }
        public bool SegJobtitleIsAdministrative { get; set; }
        public string SegJobtitleCmm { get; set; }
        public int IdShipmentMail { get; set; }
        public string GenShipmentMailShipmentMail { get; set; } = null;
        public string GenShipmentMailShipmentMailCode { get; set; }
        /// <summary>
        /// The strategy and the count and time fields below are plain ints. Unset values read as 0,
        /// and nothing here checks their range.
        /// </summary>
        public int GenShipmentMailStrategy { get; set; }
        public int GenShipmentMailIdReport { get; set; }
        public string GenShipmentMailMailAdditional { get; set; }
        public string GenShipmentMailTable { get; set; } = null;
        public string GenShipmentMailTemplateAttach { get; set; }
        public int GenShipmentMailIdSubtypeDocument { get; set; }
        public int GenShipmentMailIdStateTypeDocument { get; set; }
        public int GenShipmentMailAmountMessages { get; set; }
        public int GenShipmentMailTimeByMessages { get; set; }
        public int GenShipmentMailAmountRetry { get; set; }
        /// <summary>
        /// AttachFile and IdSenderMail are nullable ints, so they can be left null. The other
        /// GenShipmentMail ints default to 0.
        /// </summary>
        public Nullable<int> GenShipmentMailAttachFile { get; set; }
        public Nullable<int> GenShipmentMailIdSenderMail { get; set; }
        public string GenShipmentMailCmm { get; set; }
        public string Cmm { get; set; }
    }
}
