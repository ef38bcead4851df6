/*
 * Holds a reduced historical rental row: the state date with the record's own name and code, plus
 * key, code and name of the linked equipment, equipment state and document. The document also
 * carries its prefix, identifier and number. All three link keys are nullable, while
 * DocDocumentDocumentNumber is a plain int that reads 0 when unset.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqHistoricalRentalBaseDTO
    {
        public int Id { get; set; }
        public string HistoricalRental { get; set; } = null;
        public string HistoricalRentalCode { get; set; }
        public DateTime DateState { get; set; }
        public int? IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public int? IdStateEquipment { get; set; }
        public string EquStateEquipmentStateEquipmentCode { get; set; }
        public string EquStateEquipmentStateEquipment { get; set; } = null;
        public int? IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public string DocDocumentDocument { get; set; } = null;
        public string DocDocumentPrefix { get; set; } = null;
        public string DocDocumentIdentifier { get; set; } = null;
        public int DocDocumentDocumentNumber { get; set; }
        public string Cmm { get; set; }
    }
}
