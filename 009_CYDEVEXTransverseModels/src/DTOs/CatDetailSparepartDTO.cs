using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Relates IdCatalogSparepart to IdCatalogSparepartSon through a double Amount; all three read 0 if
/// not set.
/// </summary>
public class CatDetailSparepartDTO
{
    public int Id { get; set; }

    public string? DetailSparepartCode { get; set; }

    public double Amount { get; set; }

    public int IdCatalogSparepart { get; set; }

    public int IdCatalogSparepartSon { get; set; }

    public string? Cmm { get; set; }

    public string? DetailSparepart { get; set; } = null;
}
