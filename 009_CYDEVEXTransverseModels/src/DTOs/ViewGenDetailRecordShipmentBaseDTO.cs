/*
 * A property bag for one detail row: its code, text, Email and IdObject, the two separate flags
 * Sent and Send (both start false), and IdRecordShipment with its GenRecordShipment-prefixed code
 * and text.
 */
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenDetailRecordShipmentBaseDTO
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
        public string GenRecordShipmentRecordShipment { get; set; } = null;
        public string Cmm { get; set; }
    }
}
