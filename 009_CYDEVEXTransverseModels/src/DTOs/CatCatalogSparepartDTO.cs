using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable spare-part values; the warranty days and hours and Weight are nullable, while Current
/// and IdBrand default to false and 0.
/// </summary>
public class CatCatalogSparepartDTO
{
    public int Id { get; set; }

    public int? WarrantyDays { get; set; }

    public int? WarrantyHours { get; set; }

    public bool Current { get; set; }

    public int IdBrand { get; set; }

    public double? Weight { get; set; }

    public string? Cmm { get; set; }

    public string? CatalogSparepart { get; set; } = null;
}
