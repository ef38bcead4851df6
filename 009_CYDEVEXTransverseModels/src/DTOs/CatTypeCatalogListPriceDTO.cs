using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Pairs IdTypeCatalog with IdListPrice and a double Percentage; each reads 0 when left unset.
/// </summary>
public class CatTypeCatalogListPriceDTO
{
    public int Id { get; set; }

    public double Percentage { get; set; }

    public int IdTypeCatalog { get; set; }

    public int IdListPrice { get; set; }

    public string? Cmm { get; set; }

    public string? TypeCatalogListPrice { get; set; } = null;
}
