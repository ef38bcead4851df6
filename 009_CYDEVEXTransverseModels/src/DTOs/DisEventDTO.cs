using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable event record with timestamps, flags and many int keys, each key reading 0 until
/// assigned; there is no logic.
/// </summary>
public class DisEventDTO
{
    public int Id { get; set; }

    public string? EventCode { get; set; }

    /// <summary>
    /// The three DateTime members here are non-nullable and read DateTime.MinValue when never set.
    /// </summary>
    public DateTime DateHourStartDd { get; set; }

    public DateTime DurationHh { get; set; }

    public bool AffectsProduction { get; set; }

    public string? Grades { get; set; }

    public int IdEquipment { get; set; }

    public int IdReasonEvent { get; set; }

    public int IdUser { get; set; }

    public int IdStateEquipment { get; set; }

    public int IdFailure { get; set; }

    public int IdFailureCause { get; set; }

    public int IdMethodDetection { get; set; }

    public DateTime DateHourDearDh { get; set; }

    public int EventType { get; set; }

    public bool AffectsClient { get; set; }

    public int IdStateEvent { get; set; }

    /// <summary>
    /// Code is a separate string from EventCode; both may be null.
    /// </summary>
    public string? Code { get; set; }

    public string? Cmm { get; set; }

    public string? Event { get; set; } = null;
}
