/*
 * A property bag for one record shipment: code, text, Table, Retry and Cmm. IdShipmentMail is
 * paired with GenShipmentMail-prefixed code and text, and IdRecordShipment with
 * GenRecordShipmentParent-prefixed code and text. Retry, IdShipmentMail, IdRecordShipment, Cmm and
 * Table share their types with ViewGenDetailRecordShipmentDTO's GenRecordShipment-prefixed fields.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenRecordShipmentBaseDTO
    {
        public int Id { get; set; }
        public string RecordShipmentCode { get; set; }
        public string RecordShipment { get; set; } = null;
        public string Table { get; set; } = null;
        public bool Retry { get; set; }
        public int IdShipmentMail { get; set; }
        public string GenShipmentMailShipmentMailCode { get; set; }
        public string GenShipmentMailShipmentMail { get; set; } = null;
        public int IdRecordShipment { get; set; }
        public string GenRecordShipmentParentRecordShipmentCode { get; set; }
        public string GenRecordShipmentParentRecordShipment { get; set; } = null;
        public string Cmm { get; set; }
    }
}
