using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Joins IdCatalogFee, IdCatalogElement and IdRatetype as plain ints, each 0 until set, with code
/// and text strings.
/// </summary>
public class CatFeeCatalogDTO
{
    public int Id { get; set; }

    public string? FeeCatalogCode { get; set; }

    public int IdCatalogFee { get; set; }

    public int IdCatalogElement { get; set; }

    public int IdRatetype { get; set; }

    public string? Cmm { get; set; }

    public string? FeeCatalog { get; set; } = null;
}
