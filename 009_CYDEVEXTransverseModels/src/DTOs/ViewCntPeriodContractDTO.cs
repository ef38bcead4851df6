/*
 * Holds the same four members as ViewCntPeriodContractBaseDTO, as a separate, unlinked class.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntPeriodContractDTO
{
    public int Id { get; set; }
    public string PeriodContract { get; set; } = null!;
    public string PeriodContractCode { get; set; } = null!;
    public string? Cmm { get; set; }  
}
