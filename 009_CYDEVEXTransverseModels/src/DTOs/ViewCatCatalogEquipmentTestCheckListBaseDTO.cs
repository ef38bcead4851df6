/*
 * Links a test checklist to a catalog equipment entry, with each side's id, code and name, the
 * equipment's inventory code, and the link's own CatalogEquipmentTestCheckList text and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogEquipmentTestCheckListBaseDTO
{
    public int Id { get; set; }
    /// <summary>
    /// Both ids are non-nullable ints that read 0 when unset.
    /// </summary>
    public int IdTestCheckList { get; set; }
    public string CatTestCheckListTestCheckListCode { get; set; }
    public string? CatalogEquipmentTestCheckList { get; set; } = default!;
    public string? CatTestCheckListTestCheckList { get; set; } = default!;
    public int IdCatalogEquipment { get; set; }
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public string? CatCatalogEquipmentCatalogEquipment { get; set; } = default!;
    public string? CatCatalogEquipmentCodeInventory { get; set; } = default!;
    public string Cmm { get; set; }
}
