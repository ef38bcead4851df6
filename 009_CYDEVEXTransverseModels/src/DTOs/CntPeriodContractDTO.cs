using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Minimal property bag: an Id, a code and two nullable strings.
/// </summary>
public class CntPeriodContractDTO
{
    public int Id { get; set; }

    public string? PeriodContractCode { get; set; }

    public string? Cmm { get; set; }

    public string? PeriodContract { get; set; } = null;
}
