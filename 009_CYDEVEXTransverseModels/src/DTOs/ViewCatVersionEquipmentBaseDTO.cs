/*
 * Holds a version entry with its own Id and code, plus IdCatalogEquipment and three
 * CatCatalogEquipment-prefixed values beside it, all as settable properties with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatVersionEquipmentBaseDTO
{
	public int Id { get; set; }
    public string VersionEquipmentCode { get; set; }
    public int IdCatalogEquipment { get; set; }
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public string? VersionEquipment { get; set; } = null;
    public string Cmm { get; set; }
    public string? CatCatalogEquipmentCatalogEquipment { get; set; } = null;
    public string? CatCatalogEquipmentCodeInventory { get; set; } = null;
}
