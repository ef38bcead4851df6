/*
 * Extends ViewCatCatalogEquipmentBaseDTO by copying its members. The brand gains its maker id and
 * Cmm, and the catalog entry gains description, BlockPayfor and Cmm. Family, subtype, unit and tax
 * each gain extra columns, such as the tax Value. Related ids such as CatCatalogEquipmentIdFamily
 * and CatCatalogEquipmentGenFamilyIdFamily are stored twice, and this type does not keep them
 * equal.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogEquipmentDTO
{
    public int Id { get; set; }
    public string CatalogEquipment { get; set; }
    public int? WarrantyMonths { get; set; }
    public int? WarrantyHours { get; set; }
    public bool DriveHorometer { get; set; }
    public int IdBrand { get; set; }
    public string CatBrandBrandCode { get; set; }
    public string? CatBrandBrand { get; set; } = default!;
    /// <summary>
    /// CatBrandIdThirdMaker is a non-nullable int and reads 0 when unset.
    /// </summary>
    public int CatBrandIdThirdMaker { get; set; }
    public string CatBrandCmm { get; set; }
    public string Cmm { get; set; }
    public string? CatCatalogEquipmentCodeInventory { get; set; } = default!;
    public string? CatCatalogEquipmentDescription { get; set; } = default!;
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public decimal? CatCatalogEquipmentPriceSale { get; set; }
    public int? CatCatalogEquipmentTimeLead { get; set; }
    public bool CatCatalogEquipmentIsNational { get; set; }
    public int CatCatalogEquipmentIdFamily { get; set; }
    public string CatCatalogEquipmentGenFamilyFamilyCode { get; set; }
    public string? CatCatalogEquipmentGenFamilyFamily { get; set; } = default!;
    public int CatCatalogEquipmentGenFamilyIdFamily { get; set; }
    public string CatCatalogEquipmentGenFamilyCmm { get; set; }
    public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
    public string CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalogCode { get; set; }
    public string? CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalog { get; set; } = default!;
    public int CatCatalogEquipmentCatSubtypeCatalogIdTypeCatalog { get; set; }
    public string CatCatalogEquipmentCatSubtypeCatalogCmm { get; set; }
    public int CatCatalogEquipmentIdUnit { get; set; }
    public string CatCatalogEquipmentGenUnitUnitCode { get; set; }
    public string? CatCatalogEquipmentGenUnitUnit { get; set; } = default!;
    public string CatCatalogEquipmentGenUnitCmm { get; set; }
    public int CatCatalogEquipmentIdTax { get; set; }
    public string CatCatalogEquipmentGenTaxTaxCode { get; set; }
    public string? CatCatalogEquipmentGenTaxTax { get; set; } = default!;
    /// <summary>
    /// GenTaxValue is double? and PriceSale is decimal?, so mixing them in arithmetic needs an
    /// explicit cast.
    /// </summary>
    public double? CatCatalogEquipmentGenTaxValue { get; set; }
    public string CatCatalogEquipmentGenTaxCmm { get; set; }
    public bool CatCatalogEquipmentBlockPayfor { get; set; }
    /// <summary>
    /// CatCatalogEquipmentCmm is a distinct member from Cmm and from CatBrandCmm, and each must be
    /// set on its own.
    /// </summary>
    public string CatCatalogEquipmentCmm { get; set; }
}
