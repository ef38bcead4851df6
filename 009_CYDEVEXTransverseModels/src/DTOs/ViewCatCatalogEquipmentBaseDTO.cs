/*
 * Carries a catalog equipment entry: warranty months and hours, DriveHorometer, and the brand's
 * id, code and name. It also holds the catalog entry's inventory code, price, lead time and
 * national flag, with id, code and name for family, subtype, unit and tax. The equipment's own
 * members come first, and the CatCatalogEquipment-prefixed members that follow hold the catalog
 * entry's columns.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogEquipmentBaseDTO
{
    public int Id { get; set; }
    public string CatalogEquipment { get; set; }
    /// <summary>
    /// Warranty months and hours are separate int? values, so either may be null independently of
    /// the other.
    /// </summary>
    public int? WarrantyMonths { get; set; }
    public int? WarrantyHours { get; set; }
    public bool DriveHorometer { get; set; }
    public int IdBrand { get; set; }
    public string CatBrandBrandCode { get; set; }
    public string? CatBrandBrand { get; set; } = default!;
    public string Cmm { get; set; }
    public string? CatCatalogEquipmentCodeInventory { get; set; } = default!;
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public decimal? CatCatalogEquipmentPriceSale { get; set; }
    public int? CatCatalogEquipmentTimeLead { get; set; }
    public bool CatCatalogEquipmentIsNational { get; set; }
    public int CatCatalogEquipmentIdFamily { get; set; }
    public string CatCatalogEquipmentGenFamilyFamilyCode { get; set; }
    public string? CatCatalogEquipmentGenFamilyFamily { get; set; } = default!;
    public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
    public string CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalogCode { get; set; }
    public string? CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalog { get; set; } = default!;
    public int CatCatalogEquipmentIdUnit { get; set; }
    public string CatCatalogEquipmentGenUnitUnitCode { get; set; }
    public string? CatCatalogEquipmentGenUnitUnit { get; set; } = default!;
    public int CatCatalogEquipmentIdTax { get; set; }
    public string CatCatalogEquipmentGenTaxTaxCode { get; set; }
    public string? CatCatalogEquipmentGenTaxTax { get; set; } = default!;
}
