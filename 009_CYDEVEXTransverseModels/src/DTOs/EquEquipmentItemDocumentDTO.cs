/*
 * Join record linking an equipment, an item document and a catalog entry by int ids, with a label
 * and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquEquipmentItemDocumentDTO
{
    public int Id { get; set; }
    public string EquipmentItemDocument { get; set; } = null;
    public int IdEquipment { get; set; }
    public int IdItemDocument { get; set; }
    public int IdCatalog { get; set; }
    public string Cmm { get; set; }
}
