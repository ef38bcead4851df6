/*
 * Join record pairing a form id with a catalog equipment id, plus a label and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenFormCatalogEquipmentDTO
{
    public int Id { get; set; }
    public string FormCatalogEquipment { get; set; } = null;
    public int IdForm { get; set; }
    public int IdCatalogEquipment { get; set; }
    public string Cmm { get; set; }
}
