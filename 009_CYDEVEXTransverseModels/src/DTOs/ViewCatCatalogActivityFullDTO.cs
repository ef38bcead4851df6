/*
 * Carries a catalog activity with the catalog entry's columns under short names such as
 * CodeInventory, PriceSale and IdFamily, and only ids for family, subtype, unit and tax, without
 * their codes or names.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogActivityFullDTO
{
    public int Id { get; set; }
    public bool? IsProductive { get; set; }
    public double? DurationDear { get; set; }
    public string? CatalogActivity { get; set; } = default!;
    public string Procedure { get; set; }
    public string? CodeInventory { get; set; } = default!;
    public string? Description { get; set; } = default!;
    public string CatalogCode { get; set; }
    public decimal? PriceSale { get; set; }
    public int? TimeLead { get; set; }
    public bool IsNational { get; set; }
    /// <summary>
    /// The four reference ids are non-nullable ints, so an unset reference reads 0.
    /// </summary>
    public int IdFamily { get; set; }
    public int IdSubtypeCatalog { get; set; }
    public int IdUnit { get; set; }
    public int IdTax { get; set; }
    public int DaysWarranty { get; set; }
    public bool BlockPayfor { get; set; }
    public string Cmm { get; set; }
}
