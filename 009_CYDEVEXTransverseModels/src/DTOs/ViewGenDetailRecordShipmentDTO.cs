/*
 * Holds every member of ViewGenDetailRecordShipmentBaseDTO with the same types. It adds the
 * GenRecordShipment-prefixed Retry, IdShipmentMail, IdRecordShipment, Cmm and Table, which match
 * ViewGenRecordShipmentBaseDTO's members of those names.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenDetailRecordShipmentDTO
    {
        public int Id { get; set; }
        public string DetailRecordShipmentCode { get; set; }
        public string DetailRecordShipment { get; set; } = null;
        public string Email { get; set; } = null;
        public bool Sent { get; set; }
        public bool Send { get; set; }
        public int IdObject { get; set; }
        public int IdRecordShipment { get; set; }
        public string GenRecordShipmentRecordShipmentCode { get; set; }
        public bool GenRecordShipmentRetry { get; set; }
        public int GenRecordShipmentIdShipmentMail { get; set; }
        /// <summary>
        /// A property distinct from IdRecordShipment above; filling one leaves the other at 0.
        /// </summary>
        public int GenRecordShipmentIdRecordShipment { get; set; }
        public string GenRecordShipmentCmm { get; set; }
        public string GenRecordShipmentRecordShipment { get; set; } = null;
        public string GenRecordShipmentTable { get; set; } = null;
        public string Cmm { get; set; }
    }
}
