/*
 * Wider form of ViewCatVersionEquipmentBaseDTO. It repeats all eight properties of that class by
 * name and adds more CatCatalogEquipment-prefixed values beside IdCatalogEquipment, such as
 * warranty, price, lead time and flag fields. The two classes share no base type, so each must be
 * filled separately, and a new field has to be added to both where needed.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatVersionEquipmentDTO
{
	public int Id { get; set; }
    public string VersionEquipmentCode { get; set; }
    public int IdCatalogEquipment { get; set; }
    /// <summary>
    /// Nullable, so an unset warranty reads as null rather than 0. The bool and plain int fields
    /// below have no such state and read false or 0 when unset.
    /// </summary>
    public int? CatCatalogEquipmentWarrantyMonths { get; set; }
    public int? CatCatalogEquipmentWarrantyHours { get; set; }
    public bool CatCatalogEquipmentDriveHorometer { get; set; }
    public int CatCatalogEquipmentIdBrand { get; set; }
    public string CatCatalogEquipmentCmm { get; set; }
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public decimal? CatCatalogEquipmentPriceSale { get; set; }
    public int? CatCatalogEquipmentTimeLead { get; set; }
    public bool CatCatalogEquipmentIsNational { get; set; }
    public int CatCatalogEquipmentIdFamily { get; set; }
    public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
    public int CatCatalogEquipmentIdUnit { get; set; }
    public int CatCatalogEquipmentIdTax { get; set; }
    public bool CatCatalogEquipmentBlockPayfor { get; set; }
    /// <summary>
    /// CatCatalogEquipmentCmm1 is a separate property from both CatCatalogEquipmentCmm and Cmm, and
    /// the three are set independently.
    /// </summary>
    public string CatCatalogEquipmentCmm1 { get; set; }
    public string Cmm { get; set; }
    public string? VersionEquipment { get; set; } = null;
    public string? CatCatalogEquipmentCatalogEquipment { get; set; } = null;
    public string? CatCatalogEquipmentCodeInventory { get; set; } = null;
    public string? CatCatalogEquipmentDescription { get; set; } = null;
}
