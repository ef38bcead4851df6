using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Property bag for a catalog type with two independent booleans, AffectsInventory and
/// AffectsProduction, both false until set.
/// </summary>
public class CatTypeCatalogDTO
{
    public int Id { get; set; }

    public string? TypeCatalogCode { get; set; }

    public bool AffectsInventory { get; set; }

    public bool AffectsProduction { get; set; }

    public string? Cmm { get; set; }

    public string? TypeCatalog { get; set; } = null;
}
