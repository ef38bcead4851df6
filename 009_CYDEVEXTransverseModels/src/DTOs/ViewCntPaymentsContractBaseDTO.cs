/*
 * Holds a reduced payment record: name, code, DateDd and a decimal Value, plus the name, code and
 * number of the contract behind IdContract.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntPaymentsContractBaseDTO
{
    public int Id { get; set; }
    public string PaymentsContract { get; set; } = null!;
    public string PaymentsContractCode { get; set; } = null!;
    public DateTime DateDd { get; set; }
    public decimal Value { get; set; }
    public int IdContract { get; set; }
    public string CntContractContract { get; set; } = null!;
    public string CntContractContractCode { get; set; } = null!;
    public string CntContractNumber { get; set; } = null!;
    public string? Cmm { get; set; }  
}
