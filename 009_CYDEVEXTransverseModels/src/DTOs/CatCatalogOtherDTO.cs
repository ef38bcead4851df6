using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable cost and optional rental period for a catalog entry; Cost is decimal and reads 0 until
/// assigned.
/// </summary>
public class CatCatalogOtherDTO
{
    public int Id { get; set; }

    public decimal Cost { get; set; }

    public int? PeriodRental { get; set; }

    public string? Cmm { get; set; }

    public string? CatalogOther { get; set; } = null;
}
