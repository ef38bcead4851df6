/*
 * One recipient line of a shipment record: an Email string, separate Sent and Send flags, an
 * object id and the parent record shipment id.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenDetailRecordShipmentDTO
{
    public int Id { get; set; }
    public string DetailRecordShipment { get; set; } = null;
    public string DetailRecordShipmentCode { get; set; }
    public bool Sent { get; set; }
    public bool Send { get; set; }
    public string Email { get; set; } = null;
    public int IdObject { get; set; }
    public int IdRecordShipment { get; set; }
    public string Cmm { get; set; }
}
