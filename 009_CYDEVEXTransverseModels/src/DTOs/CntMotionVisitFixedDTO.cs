using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Settable record tied to IdVisitFixed, with a DateOriginalDd that reads DateTime.MinValue when
/// never assigned.
/// </summary>
public class CntMotionVisitFixedDTO
{
    public int Id { get; set; }

    public string? MotionVisitFixedCode { get; set; }

    public DateTime DateOriginalDd { get; set; }

    public int IdVisitFixed { get; set; }

    public string? Cmm { get; set; }

    public string? MotionVisitFixed { get; set; } = null;
}
