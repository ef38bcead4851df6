/*
 * Same catalog entry as ViewCatCatalogBaseDTO with more columns from each reference: the family's
 * IdFamily and Cmm, the subtype's IdTypeCatalog and Cmm, the unit's Cmm, and the tax's Value and
 * Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogDTO
{
    public int Id { get; set; }
    public string Catalog { get; set; }
    public string? CodeInventory { get; set; } = default!;
    public string? Description { get; set; } = default!;
    public string CatalogCode { get; set; }
    public decimal? PriceSale { get; set; }
    public int? TimeLead { get; set; }
    public bool IsNational { get; set; }
    public int IdFamily { get; set; }
    public string GenFamilyFamilyCode { get; set; }
    public string? GenFamilyFamily { get; set; } = default!;
    /// <summary>
    /// GenFamilyIdFamily sits beside IdFamily as its own int, and the two are not bound to each
    /// other.
    /// </summary>
    public int GenFamilyIdFamily { get; set; }
    public string GenFamilyCmm { get; set; }
    public int IdSubtypeCatalog { get; set; }
    public string CatSubtypeCatalogSubtypeCatalogCode { get; set; }
    public string? CatSubtypeCatalogSubtypeCatalog { get; set; } = default!;
    public int CatSubtypeCatalogIdTypeCatalog { get; set; }
    public string CatSubtypeCatalogCmm { get; set; }
    public int IdUnit { get; set; }
    public string GenUnitUnitCode { get; set; }
    public string? GenUnitUnit { get; set; } = default!;
    public string GenUnitCmm { get; set; }
    public int IdTax { get; set; }
    public string GenTaxTaxCode { get; set; }
    public string? GenTaxTax { get; set; } = default!;
    /// <summary>
    /// GenTaxValue is double? while PriceSale is decimal?, so any arithmetic combining them needs
    /// an explicit conversion.
    /// </summary>
    public double? GenTaxValue { get; set; }
    public string GenTaxCmm { get; set; }
    public bool BlockPayfor { get; set; }
    public string Cmm { get; set; }
}
