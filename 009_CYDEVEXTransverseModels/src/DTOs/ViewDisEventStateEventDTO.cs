/*
 * Flat record joining one row's own columns (Id, IdEvent, IdStateEvent, IdSystem,
 * DateHourRecordDh, AffectsClient, Cmm) with columns of a related event, state-event and system
 * record, each carried under a DisEvent, DisStateEvent or CatSystem prefix. It has only
 * auto-properties and no logic, so every value is whatever the filling code sets. Unset ints read
 * 0, bools false and DateTimes DateTime.MinValue.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisEventStateEventDTO
{

    public int Id { get; set; }

    public int IdEvent { get; set; }

    public string? DisEventEventCode { get; set; }

    public DateTime DisEventDateHourStartDd { get; set; }

    public DateTime DisEventDurationHh { get; set; }

    public bool DisEventAffectsProduction { get; set; }

    public string? DisEventGrades { get; set; }

    public int DisEventIdEquipment { get; set; }

    public int DisEventIdReasonEvent { get; set; }

    public int DisEventIdUser { get; set; }

    public int DisEventIdStateEquipment { get; set; }

    public int DisEventIdFailure { get; set; }

    public int DisEventIdFailureCause { get; set; }

    public int DisEventIdMethodDetection { get; set; }

    public DateTime DisEventDateHourDearDh { get; set; }

    public int DisEventEventType { get; set; }

    public bool DisEventAffectsClient { get; set; }

    public int DisEventIdStateEvent { get; set; }

    public string? DisEventCode { get; set; }

    public string? DisEventCmm { get; set; }

    /// <summary>
    /// Held separately from DisEventIdStateEvent, and nothing here keeps the two equal.
    /// </summary>
    public int IdStateEvent { get; set; }

    public string? DisStateEventStateEventCode { get; set; }

    public string? DisStateEventCmm { get; set; }

    public DateTime DateHourRecordDh { get; set; }

    public bool AffectsClient { get; set; }

    public int IdSystem { get; set; }

    public string? CatSystemSystemCode { get; set; }

    public int CatSystemIdSystem { get; set; }

    public string? CatSystemCmm { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    /// <summary>
    /// In this disabled nullable context these strings are oblivious, so the compiler warns neither
    /// on the explicit null nor on a later dereference, and readers must check for null themselves.
    /// </summary>
    public string EventStateEvent { get; set; } = null;

    public string DisEventEvent { get; set; } = null;

    public string DisStateEventStateEvent { get; set; } = null;

    public string CatSystemSystem { get; set; } = null;
    #nullable restore

}
