using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable per-branch contract prices; PriceVisit and PriceService are decimal and default to 0,
/// while Budget is decimal? and may be null.
/// </summary>
public class CntContractBranchDTO
{
    public int Id { get; set; }

    public decimal PriceVisit { get; set; }

    public decimal PriceService { get; set; }

    public int IdContract { get; set; }

    public int IdBranch { get; set; }

    public decimal? Budget { get; set; }

    public string? Cmm { get; set; }

    public string? ContractBranch { get; set; } = null;
}
