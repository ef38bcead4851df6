/*
 * Widest catalog-activity carrier: the members of ViewCatCatalogActivityBaseDTO plus the catalog
 * description, BlockPayfor and Cmm. Family, subtype, unit and tax each gain extra columns, such as
 * the tax Value and each reference's own Cmm. All values sit flat on one object with no nested
 * types, so each reference shows up as a run of prefixed properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogActivityDTO
{
    public int Id { get; set; }
    public bool? IsProductive { get; set; }
    public double? DurationDear { get; set; }
    public string? CatalogActivity { get; set; } = default!;
    public string Procedure { get; set; }
    public string? CatCatalogActivityCodeInventory { get; set; } = default!;
    public string? CatCatalogActivityDescription { get; set; } = default!;
    public string CatCatalogActivityCatalogCode { get; set; }
    public decimal? CatCatalogActivityPriceSale { get; set; }
    public int? CatCatalogActivityTimeLead { get; set; }
    public bool CatCatalogActivityIsNational { get; set; }
    public int CatCatalogActivityIdFamily { get; set; }
    public string CatCatalogActivityGenFamilyFamilyCode { get; set; }
    public string? CatCatalogActivityGenFamilyFamily { get; set; } = default!;
    /// <summary>
    /// CatCatalogActivityGenFamilyIdFamily is a separate int from CatCatalogActivityIdFamily, and
    /// nothing here makes the two agree.
    /// </summary>
    public int CatCatalogActivityGenFamilyIdFamily { get; set; }
    public string CatCatalogActivityGenFamilyCmm { get; set; }
    public int CatCatalogActivityIdSubtypeCatalog { get; set; }
    public string CatCatalogActivityCatSubtypeCatalogSubtypeCatalogCode { get; set; }
    public string? CatCatalogActivityCatSubtypeCatalogSubtypeCatalog { get; set; } = default!;
    public int CatCatalogActivityCatSubtypeCatalogIdTypeCatalog { get; set; }
    public string CatCatalogActivityCatSubtypeCatalogCmm { get; set; }
    public int CatCatalogActivityIdUnit { get; set; }
    public string CatCatalogActivityGenUnitUnitCode { get; set; }
    public string? CatCatalogActivityGenUnitUnit { get; set; } = default!;
    public string CatCatalogActivityGenUnitCmm { get; set; }
    public int CatCatalogActivityIdTax { get; set; }
    public string CatCatalogActivityGenTaxTaxCode { get; set; }
    public string? CatCatalogActivityGenTaxTax { get; set; } = default!;
    /// <summary>
    /// The tax Value is double? and may be null, which is distinct from 0.
    /// </summary>
    public double? CatCatalogActivityGenTaxValue { get; set; }
    public string CatCatalogActivityGenTaxCmm { get; set; }
    public int DaysWarranty { get; set; }
    /// <summary>
    /// BlockPayfor is a plain bool and defaults to false.
    /// </summary>
    public bool CatCatalogActivityBlockPayfor { get; set; }
    public string CatCatalogActivityCmm { get; set; }
    public string Cmm { get; set; }
}
