using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Property bag for a catalog subtype tied to one IdTypeCatalog, which defaults to 0.
/// </summary>
public class CatSubtypeCatalogDTO
{
    public int Id { get; set; }

    public string? SubtypeCatalogCode { get; set; }

    public int IdTypeCatalog { get; set; }

    public string? Cmm { get; set; }

    public string? SubtypeCatalog { get; set; } = null;
}
