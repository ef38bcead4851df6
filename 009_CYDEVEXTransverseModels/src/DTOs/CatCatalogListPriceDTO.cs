/*
 * Settable values for one catalog entry's price within a list, with no logic.
 */
using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

public class CatCatalogListPriceDTO
{
    public int Id { get; set; }

    public decimal PriceSale { get; set; }

    public int IdCatalog { get; set; }

    public int IdListPrice { get; set; }

    /// <summary>
    /// PercDisc is double? while PriceSale is decimal, so combining them needs a null check and an
    /// explicit cast.
    /// </summary>
    public double? PercDisc { get; set; }

    public string? Cmm { get; set; }

    public string? CatalogListPrice { get; set; } = null;
}
