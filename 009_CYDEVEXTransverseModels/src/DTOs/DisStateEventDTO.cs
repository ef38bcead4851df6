using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Minimal property bag of an Id, a code and two nullable strings.
/// </summary>
public class DisStateEventDTO
{
    public int Id { get; set; }

    public string? StateEventCode { get; set; }

    public string? Cmm { get; set; }

    public string? StateEvent { get; set; } = null;
}
