/*
 * Holds one entry with IdContract and IdBranch, each followed by its prefixed code and name
 * values, plus the PriceVisit and PriceService decimals, which are not nullable, and an optional
 * Budget.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractBranchBaseDTO
{
	public int Id { get; set; }
    public decimal PriceVisit { get; set; }
    public decimal PriceService { get; set; }
    public int IdContract { get; set; }
    public string CntContractContractCode { get; set; }
    public string? ContractBranch { get; set; } = null;
    public string? CntContractContract { get; set; } = null;
    public string CntContractNumber { get; set; }
    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; }
    public string? TerBranchBranch { get; set; } = null;
    public decimal? Budget { get; set; }
    public string Cmm { get; set; }
}
