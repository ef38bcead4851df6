/*
 * Holds the period record's key, name, code and Cmm; its members match those of
 * ViewCntPeriodContractDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntPeriodContractBaseDTO
{
    public int Id { get; set; }
    public string PeriodContract { get; set; } = null!;
    public string PeriodContractCode { get; set; } = null!;
    public string? Cmm { get; set; }  
}
