/*
 * Carries catalog equipment with its catalog entry's columns under short names and only ids for
 * brand, family, subtype, unit and tax, with no codes or names.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatCatalogEquipmentFullDTO
{
    public int Id { get; set; }
    /// <summary>
    /// Unlike the other equipment DTOs, CatalogEquipment is string? here, so nullable analysis
    /// accepts null for it.
    /// </summary>
    public string? CatalogEquipment { get; set; } = default!;
    public int? WarrantyMonths { get; set; }
    public int? WarrantyHours { get; set; }
    public bool DriveHorometer { get; set; }
    public int IdBrand { get; set; }
    public string? CodeInventory { get; set; } = default!;
    public string? Description { get; set; } = default!;
    public string Cmm { get; set; }
    public string CatalogCode { get; set; }
    public decimal? PriceSale { get; set; }
    public int? TimeLead { get; set; }
    public bool IsNational { get; set; }
    public int IdFamily { get; set; }
    public int IdSubtypeCatalog { get; set; }
    public int IdUnit { get; set; }
    public int IdTax { get; set; }
    public bool BlockPayfor { get; set; }
}
