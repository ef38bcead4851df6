using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Minimal property bag: an Id, a code and two nullable strings.
/// </summary>
public class CntTypeContractDTO
{
    public int Id { get; set; }

    public string? TypeContractCode { get; set; }

    public string? Cmm { get; set; }

    public string? TypeContract { get; set; } = null;
}
