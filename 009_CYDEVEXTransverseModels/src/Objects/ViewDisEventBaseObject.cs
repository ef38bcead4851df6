/*
 * Holds one event row as flat auto-properties: audit fields, the event's codes, times, flags and
 * an EventType number. It also has integer ids for equipment, reason, user, equipment state,
 * failure, failure cause, detection method and event state, each with code and text strings. No
 * logic runs here, and whoever builds an instance sets the values one by one.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public partial class ViewDisEventBaseObject
{
    public int Id { get; set; }

    public string? Uid { get; set; }

    public string? Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string EventCode { get; set; } = null!;

    public DateTime DateHourStartDd { get; set; }

    /// <summary>
    /// DurationHh is typed DateTime like the other time fields. C# defines subtraction between two
    /// DateTime values but not addition, so combining it with DateHourStartDd needs a conversion by
    /// the caller.
    /// </summary>
    public DateTime DurationHh { get; set; }

    public bool AffectsProduction { get; set; }

    public string Grades { get; set; } = null!;

    public int IdEquipment { get; set; }

    public string EquEquipmentEquipmentCode { get; set; } = null!;

    public int IdReasonEvent { get; set; }

    public string DisReasonEventReasonEventCode { get; set; } = null!;

    public int IdUser { get; set; }

    public string SegUserUserCode { get; set; } = null!;

    /// <summary>
    /// The user has two non-nullable strings, SegUserUserCode and SegUserIdentification, and both
    /// are null on a new instance until set.
    /// </summary>
    public string SegUserIdentification { get; set; } = null!;

    public int IdStateEquipment { get; set; }

    public string EquStateEquipmentStateEquipmentCode { get; set; } = null!;

    public int IdFailure { get; set; }

    public string EquFailureFailureCode { get; set; } = null!;

    public int IdFailureCause { get; set; }

    public string EquFailureCauseFailureCode { get; set; } = null!;

    public int IdMethodDetection { get; set; }

    public string DisMethodDetectionMethodDetectionCode { get; set; } = null!;

    public DateTime DateHourDearDh { get; set; }

    /// <summary>
    /// Plain int with no enum or range check here, so any integer is accepted.
    /// </summary>
    public int EventType { get; set; }

    public bool AffectsClient { get; set; }

    public int IdStateEvent { get; set; }

    public string DisStateEventStateEventCode { get; set; } = null!;

    /// <summary>
    /// Code is a second non-nullable string besides EventCode, and the two are independent
    /// properties.
    /// </summary>
    public string Code { get; set; } = null!;

    public string? Cmm { get; set; }

    public string? Event { get; set; } = null!;

    public string? EquEquipmentEquipment { get; set; } = null!;

    public string? EquEquipmentEquipmentSerial { get; set; } = null!;

    public string? DisReasonEventReasonEvent { get; set; } = null!;

    public string? SegUserUser { get; set; } = null!;

    public string? EquStateEquipmentStateEquipment { get; set; } = null!;

    public string? EquFailureFailure { get; set; } = null!;

    public string? EquFailureCauseFailure { get; set; } = null!;

    public string? DisMethodDetectionMethodDetection { get; set; } = null!;

    public string? DisStateEventStateEvent { get; set; } = null!;

    public string? Multicompany { get; set; } = null!;

}
