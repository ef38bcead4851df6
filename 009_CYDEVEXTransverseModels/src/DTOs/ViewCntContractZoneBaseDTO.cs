/*
 * Holds a reduced contract-zone record: two decimal prices, its name and Cmm, and name-and-code
 * columns for the rows behind IdContract and IdZone.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntContractZoneBaseDTO
{
    public int Id { get; set; }
    public decimal PriceVisit { get; set; }
    public decimal PriceService { get; set; }
    public int IdContract { get; set; }
    public string ContractZone { get; set; } = null!;
    public string CntContractContract { get; set; } = null!;
    public string CntContractContractCode { get; set; } = null!;
    public string CntContractNumber { get; set; } = null!;
    public int IdZone { get; set; }
    public string GenZoneZone { get; set; } = null!;
    public string GenZoneZoneCode { get; set; } = null!;
    public string? Cmm { get; set; }  
}
