using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable replacement record holding IdTypeReplacement and two spare-part keys,
/// IdCatalogSparepart and IdCatalogSparepart1; each reads 0 if not set.
/// </summary>
public class CatReplacementDTO
{
    public int Id { get; set; }

    public string? ReplacementCode { get; set; }

    public int IdTypeReplacement { get; set; }

    public int IdCatalogSparepart { get; set; }

    public int IdCatalogSparepart1 { get; set; }

    public string? Cmm { get; set; }

    public string? Replacement { get; set; } = null;
}
