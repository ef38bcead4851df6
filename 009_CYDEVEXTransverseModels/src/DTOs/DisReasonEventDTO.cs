using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable event reason with three independent booleans, ResponsibleService, GroundingProduction
/// and IsFailure, all false until assigned.
/// </summary>
public class DisReasonEventDTO
{
    public int Id { get; set; }

    public string? ReasonEventCode { get; set; }

    public bool ResponsibleService { get; set; }

    public bool GroundingProduction { get; set; }

    public bool IsFailure { get; set; }

    public string? Cmm { get; set; }

    public string? ReasonEvent { get; set; } = null;
}
