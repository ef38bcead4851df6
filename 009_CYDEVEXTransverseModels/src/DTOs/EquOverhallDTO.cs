/*
 * Records an overhall of an equipment: a horometer reading, a DateDd value, the equipment id and a
 * linked work order document id.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquOverhallDTO
{
    public int Id { get; set; }
    public string Overhall { get; set; } = null;
    public string OverhallCode { get; set; }
    public double Horometer { get; set; }
    public DateTime DateDd { get; set; }
    public int IdEquipment { get; set; }
    public int IdDocumentWorkorder { get; set; }
    public string Cmm { get; set; }
}
