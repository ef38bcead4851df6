/*
 * Links an equipment to an attribute and a chosen option by nullable ids, with a name and code;
 * unlike most DTOs here it has no Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquEquipmentAttributeDTO
{
    public int Id { get; set; }
    public string EquipmentAttribute { get; set; } = null;
    public string EquipmentAttributeCode { get; set; }
    public int? IdEquipment { get; set; }
    public int? IdAttribute { get; set; }
    public int? IdOptionAttribute { get; set; }
}
