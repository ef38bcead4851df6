using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Minimal property bag: an Id, a code and two nullable strings.
/// </summary>
public class DisMethodDetectionDTO
{
    public int Id { get; set; }

    public string? MethodDetectionCode { get; set; }

    public string? Cmm { get; set; }

    public string? MethodDetection { get; set; } = null;
}
