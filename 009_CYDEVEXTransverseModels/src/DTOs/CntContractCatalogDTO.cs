using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable quantities and price for one catalog entry under a contract, with no logic.
/// </summary>
public class CntContractCatalogDTO
{
    public int Id { get; set; }

    public double? Included { get; set; }

    public double? Consumed { get; set; }

    /// <summary>
    /// Balance is its own double?; nothing here derives it from Included and Consumed.
    /// </summary>
    public double? Balance { get; set; }

    public decimal? PriceSale { get; set; }

    public string? Grades { get; set; }

    public int IdContract { get; set; }

    public int IdCatalog { get; set; }

    public string? Cmm { get; set; }

    public string? ContractCatalog { get; set; } = null;
}
