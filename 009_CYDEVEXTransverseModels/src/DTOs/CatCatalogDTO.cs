/*
 * Holds one catalog record's values as settable properties with no logic; int members such as
 * IdFamily, IdUnit and IdTax read 0 until assigned.
 */
using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

public class CatCatalogDTO
{
    public int Id { get; set; }

    public string? CatalogCode { get; set; }

    /// <summary>
    /// Nullable decimal, so a missing sale price stays null instead of 0.
    /// </summary>
    public decimal? PriceSale { get; set; }

    public int? TimeLead { get; set; }

    public bool IsNational { get; set; }

    public int IdFamily { get; set; }

    public int IdSubtypeCatalog { get; set; }

    public int IdUnit { get; set; }

    public int IdTax { get; set; }

    public bool BlockPayfor { get; set; }

    public string? Cmm { get; set; }

    public string? Catalog { get; set; } = null;

    public string? CodeInventory { get; set; } = null;

    public string? Description { get; set; } = null;
}
