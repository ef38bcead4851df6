using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Minimal property bag: an int Id plus two nullable strings.
/// </summary>
public class CatCatalogProductDTO
{
    public int Id { get; set; }

    public string? Cmm { get; set; }

    public string? CatalogProduct { get; set; } = null;
}
