/*
 * Links a catalog equipment entry to a catalog maintenance routine, holding each side's id,
 * catalog code, name and inventory code along with the link's own
 * CatalogEquipmentCatalogMaintenanceroutine text and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseDTO
{
    public int Id { get; set; }
    /// <summary>
    /// Both ids are non-nullable ints, so an unset side reads 0 rather than null.
    /// </summary>
    public int IdCatalogEquipment { get; set; }
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public string? CatalogEquipmentCatalogMaintenanceroutine { get; set; } = default!;
    public string? CatCatalogEquipmentCodeInventory { get; set; } = default!;
    public string? CatCatalogEquipmentCatalogEquipment { get; set; } = default!;
    public int IdCatalogMaintenanceroutine { get; set; }
    public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
    public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = default!;
    public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = default!;
    public string Cmm { get; set; }
}
