using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable payment record for IdContract with a DateTime DateDd and a decimal Value, both at their
/// defaults until set.
/// </summary>
public class CntPaymentsContractDTO
{
    public int Id { get; set; }

    public string? PaymentsContractCode { get; set; }

    public DateTime DateDd { get; set; }

    public decimal Value { get; set; }

    public int IdContract { get; set; }

    public string? Cmm { get; set; }

    public string? PaymentsContract { get; set; } = null;
}
