/*
 * Carries a catalog entry: inventory code, description, price, lead time and national flag, plus
 * id, code and name for its family, subtype, unit and tax, along with BlockPayfor and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogBaseDTO
{
    public int Id { get; set; }
    /// <summary>
    /// Catalog is a non-nullable string with no initializer, so a new instance still holds null
    /// here until it is set.
    /// </summary>
    public string Catalog { get; set; }
    public string? CodeInventory { get; set; } = default!;
    public string? Description { get; set; } = default!;
    public string CatalogCode { get; set; }
    /// <summary>
    /// PriceSale and TimeLead are nullable, so null marks a missing price or lead time instead of
    /// 0.
    /// </summary>
    public decimal? PriceSale { get; set; }
    public int? TimeLead { get; set; }
    public bool IsNational { get; set; }
    public int IdFamily { get; set; }
    public string GenFamilyFamilyCode { get; set; }
    public string? GenFamilyFamily { get; set; } = default!;
    public int IdSubtypeCatalog { get; set; }
    public string CatSubtypeCatalogSubtypeCatalogCode { get; set; }
    public string? CatSubtypeCatalogSubtypeCatalog { get; set; } = default!;
    public int IdUnit { get; set; }
    public string GenUnitUnitCode { get; set; }
    public string? GenUnitUnit { get; set; } = default!;
    public int IdTax { get; set; }
    public string GenTaxTaxCode { get; set; }
    public string? GenTaxTax { get; set; } = default!;
    public bool BlockPayfor { get; set; }
    public string Cmm { get; set; }
}
