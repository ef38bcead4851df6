using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Links IdEvent and IdStateEvent at a DateHourRecordDh, with an AffectsClient flag and an IdSystem
/// key.
/// </summary>
public class DisEventStateEventDTO
{
    public int Id { get; set; }

    public int IdEvent { get; set; }

    public int IdStateEvent { get; set; }

    public DateTime DateHourRecordDh { get; set; }

    public bool AffectsClient { get; set; }

    public int IdSystem { get; set; }

    public string? Cmm { get; set; }

    public string? EventStateEvent { get; set; } = null;
}
