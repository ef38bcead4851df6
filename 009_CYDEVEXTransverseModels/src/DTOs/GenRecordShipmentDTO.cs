/*
 * A shipment record with a Table name, a Retry flag, a mail shipment id, and an IdRecordShipment
 * distinct from Id.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenRecordShipmentDTO
{
    public int Id { get; set; }
    public string RecordShipment { get; set; } = null;
    public string RecordShipmentCode { get; set; }
    public string Table { get; set; } = null;
    public bool Retry { get; set; }
    public int IdShipmentMail { get; set; }
    public int IdRecordShipment { get; set; }
    public string Cmm { get; set; }
}
