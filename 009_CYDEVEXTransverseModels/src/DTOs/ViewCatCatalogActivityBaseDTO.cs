/*
 * Carries a catalog activity as flat values: its own productivity flag, DurationDear, Procedure
 * and DaysWarranty, plus the catalog entry's inventory code, price, lead time and national flag.
 * It also holds the code and name of the entry's family, subtype, unit and tax. Each reference
 * appears as an int id followed by code and name strings, and nothing here keeps them in step.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogActivityBaseDTO
{
    public int Id { get; set; }
    /// <summary>
    /// IsProductive is bool?, so null is kept apart from false.
    /// </summary>
    public bool? IsProductive { get; set; }
    /// <summary>
    /// DurationDear is double? while the sale price is decimal?, so arithmetic mixing the two needs
    /// an explicit conversion.
    /// </summary>
    public double? DurationDear { get; set; }
    public string? CatalogActivity { get; set; } = default!;
    public string Procedure { get; set; }
    public string? CatCatalogActivityCodeInventory { get; set; } = default!;
    public string CatCatalogActivityCatalogCode { get; set; }
    public decimal? CatCatalogActivityPriceSale { get; set; }
    public int? CatCatalogActivityTimeLead { get; set; }
    public bool CatCatalogActivityIsNational { get; set; }
    public int CatCatalogActivityIdFamily { get; set; }
    public string CatCatalogActivityGenFamilyFamilyCode { get; set; }
    public string? CatCatalogActivityGenFamilyFamily { get; set; } = default!;
    public int CatCatalogActivityIdSubtypeCatalog { get; set; }
    public string CatCatalogActivityCatSubtypeCatalogSubtypeCatalogCode { get; set; }
    public string? CatCatalogActivityCatSubtypeCatalogSubtypeCatalog { get; set; } = default!;
    public int CatCatalogActivityIdUnit { get; set; }
    public string CatCatalogActivityGenUnitUnitCode { get; set; }
    public string? CatCatalogActivityGenUnitUnit { get; set; } = default!;
    public int CatCatalogActivityIdTax { get; set; }
    public string CatCatalogActivityGenTaxTaxCode { get; set; }
    public string? CatCatalogActivityGenTaxTax { get; set; } = default!;
    /// <summary>
    /// DaysWarranty is a non-nullable int, so a missing value reads 0.
    /// </summary>
    public int DaysWarranty { get; set; }
    public string Cmm { get; set; }
}
