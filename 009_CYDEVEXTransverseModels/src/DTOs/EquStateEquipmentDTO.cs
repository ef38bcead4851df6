/*
 * An equipment state with name, code, an Alive flag that is false until set, and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquStateEquipmentDTO
{
    public int Id { get; set; }
    public string StateEquipment { get; set; } = null;
    public string StateEquipmentCode { get; set; }
    public bool Alive { get; set; }
    public string Cmm { get; set; }
}
