/*
 * Holds a notification record together with the full column sets of its origin user and
 * destination user, repeated under the SegUserOrigin and SegUserDestination prefixes. The
 * namespace is imported only for the JsonIgnore attributes on the two password properties, which
 * keep them out of any JSON written or read by System.Text.Json. Compared with
 * ViewGenNotificationBaseObject, it adds the type-notification Cmm, the per-user detail columns
 * and the two Email properties. The two classes share no base type, so a member added to one is
 * not present in the other.
 */
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenNotificationObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string NotificationCode { get; set; }

    public int IdTypeNotification { get; set; }

    public string GenTypeNotificationTypeNotificationCode { get; set; }

    public string GenTypeNotificationCmm { get; set; }

    public int IdUserOrigin { get; set; }

    public string SegUserOriginUserCode { get; set; }

    /// <summary>
    /// The attempt and income counters and their date stamps are nullable and read null when unset.
    /// From SegUserOriginApplySurcharge on, the flags and ids are plain bool and int and read false
    /// or 0.
    /// </summary>
    public int? SegUserOriginAttemptsFailed { get; set; }

    public int? SegUserOriginNumberIncome { get; set; }

    public DateTime? SegUserOriginDateLastIncomeDh { get; set; }

    public DateTime? SegUserOriginDateTriedFailedDh { get; set; }

    /// <summary>
    /// Carries the origin user's password column as read from the view, so instances of this type
    /// must not be logged unfiltered. JSON serialization leaves it out.
    /// </summary>
    [JsonIgnore]
    public string SegUserOriginPassword { get; set; }

    public string SegUserOriginName { get; set; }

    public string SegUserOriginProfession { get; set; }

    public string SegUserOriginAddress { get; set; }

    public string SegUserOriginPhone { get; set; }

    /// <summary>
    /// Cost per hour is decimal while the commission percentage is double, so combining them needs
    /// an explicit cast.
    /// </summary>
    public decimal? SegUserOriginCostHour { get; set; }

    public double? SegUserOriginPercentageCommission { get; set; }

    public bool? SegUserOriginAccessAlive { get; set; }

    public bool? SegUserOriginChangePassword { get; set; }

    public DateTime? SegUserOriginDateLastChangePasswordDh { get; set; }

    public bool SegUserOriginApplySurcharge { get; set; }

    public bool SegUserOriginSex { get; set; }

    public int SegUserOriginIdProfile { get; set; }

    public int SegUserOriginIdJobtitle { get; set; }

    public int SegUserOriginIdGroup { get; set; }

    public int SegUserOriginIdZone { get; set; }

    public string SegUserOriginIdentification { get; set; }

    /// <summary>
    /// SegUserOriginIdUser is an int separate from IdUserOrigin; no code here keeps the two equal.
    /// </summary>
    public int SegUserOriginIdUser { get; set; }

    public bool SegUserOriginEnabled { get; set; }

    public string SegUserOriginIdDevice { get; set; }

    public string SegUserOriginCmm { get; set; }

    public int IdUserDestination { get; set; }

    public string SegUserDestinationUserCode { get; set; }

    /// <summary>
    /// The destination block repeats the origin block member for member, with the same types and
    /// nullability, including a matching Email property. A column added to one side is missing from
    /// the other until it is added there too.
    /// </summary>
    public int? SegUserDestinationAttemptsFailed { get; set; }

    public int? SegUserDestinationNumberIncome { get; set; }

    public DateTime? SegUserDestinationDateLastIncomeDh { get; set; }

    public DateTime? SegUserDestinationDateTriedFailedDh { get; set; }

    /// <summary>
    /// The destination password is left out of JSON in the same way as the origin one.
    /// System.Text.Json skips it in both directions, so a JSON payload cannot set it and serialized
    /// output never carries it.
    /// </summary>
    [JsonIgnore]
    public string SegUserDestinationPassword { get; set; }

    public string SegUserDestinationName { get; set; }

    public string SegUserDestinationProfession { get; set; }

    public string SegUserDestinationAddress { get; set; }

    public string SegUserDestinationPhone { get; set; }

    public decimal? SegUserDestinationCostHour { get; set; }

    public double? SegUserDestinationPercentageCommission { get; set; }

    public bool? SegUserDestinationAccessAlive { get; set; }

    public bool? SegUserDestinationChangePassword { get; set; }

    public DateTime? SegUserDestinationDateLastChangePasswordDh { get; set; }

    public bool SegUserDestinationApplySurcharge { get; set; }

    public bool SegUserDestinationSex { get; set; }

    public int SegUserDestinationIdProfile { get; set; }

    public int SegUserDestinationIdJobtitle { get; set; }

    public int SegUserDestinationIdGroup { get; set; }

    public int SegUserDestinationIdZone { get; set; }

    public string SegUserDestinationIdentification { get; set; }

    public int SegUserDestinationIdUser { get; set; }

    public bool SegUserDestinationEnabled { get; set; }

    public string SegUserDestinationIdDevice { get; set; }

    public string SegUserDestinationCmm { get; set; }

    public string Cmm { get; set; }
    
    public string Notification { get; set; } = null;
    
    public string GenTypeNotificationTypeNotification { get; set; } = null;

    public string SegUserOriginUser { get; set; } = null;

    /// <summary>
    /// The Email strings start null and are the only per-user columns here with no counterpart in
    /// ViewGenNotificationBaseObject.
    /// </summary>
    public string SegUserOriginEmail { get; set; } = null;

    public string SegUserDestinationUser { get; set; } = null;

    public string SegUserDestinationEmail { get; set; } = null;
    
    /// <summary>
    /// Data is an unstructured string; nothing here parses or checks it.
    /// </summary>
    public string Data { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
