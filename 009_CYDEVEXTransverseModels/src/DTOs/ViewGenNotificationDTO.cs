/*
 * Carries every member of ViewGenNotificationBaseDTO with the same types. It expands each user
 * reference into a full block of user fields, one under SegUserOrigin and one under
 * SegUserDestination, with the same suffixes and types. Code written against one block can read
 * the other by swapping the prefix. The only serialization rule is JsonIgnore on the two Password
 * properties; System.Text.Json writes every other public property, including Email, Phone, Address
 * and Identification.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenNotificationDTO
    {
        public int Id { get; set; }
        public string NotificationCode { get; set; }
        public string Notification { get; set; } = null;
        public int IdTypeNotification { get; set; }
        public string GenTypeNotificationTypeNotificationCode { get; set; }
        public string GenTypeNotificationTypeNotification { get; set; } = null;
        public string GenTypeNotificationCmm { get; set; }
        public string Data { get; set; } = null;
        public int IdUserOrigin { get; set; }
        public string SegUserOriginUserCode { get; set; }
        public string SegUserOriginUser { get; set; } = null;
        public string SegUserOriginEmail { get; set; } = null;
        /// <summary>
        /// Nullable counters and timestamps, so they can stay null rather than 0 or
        /// DateTime.MinValue.
        /// </summary>
        public int? SegUserOriginAttemptsFailed { get; set; }
        public int? SegUserOriginNumberIncome { get; set; }
        public DateTime? SegUserOriginDateLastIncomeDh { get; set; }
        public DateTime? SegUserOriginDateTriedFailedDh { get; set; }
        /// <summary>
        /// Whole user rows are flattened in, including the password column, but that value is
        /// left out when this object is serialized.
        /// </summary>
        [JsonIgnore]
        public string SegUserOriginPassword { get; set; }
        public string SegUserOriginName { get; set; }
        public string SegUserOriginProfession { get; set; }
        public string SegUserOriginAddress { get; set; }
        public string SegUserOriginPhone { get; set; }
        public decimal? SegUserOriginCostHour { get; set; }
        public double? SegUserOriginPercentageCommission { get; set; }
        /// <summary>
        /// bool? gives three states, and a check such as SegUserOriginAccessAlive == true treats
        /// null the same as false. The plain bool fields SegUserOriginApplySurcharge and
        /// SegUserOriginEnabled read false when unset.
        /// </summary>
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
        /// An int separate from IdUserOrigin above; nothing in this class keeps the two equal, so
        /// each is filled on its own.
        /// </summary>
        public int SegUserOriginIdUser { get; set; }
        public bool SegUserOriginEnabled { get; set; }
        public string SegUserOriginIdDevice { get; set; }
        public string SegUserOriginCmm { get; set; }
        public int IdUserDestination { get; set; }
        public string SegUserDestinationUserCode { get; set; }
        public string SegUserDestinationUser { get; set; } = null;
        public string SegUserDestinationEmail { get; set; } = null;
        public int? SegUserDestinationAttemptsFailed { get; set; }
        public int? SegUserDestinationNumberIncome { get; set; }
        public DateTime? SegUserDestinationDateLastIncomeDh { get; set; }
        public DateTime? SegUserDestinationDateTriedFailedDh { get; set; }
        /// <summary>
        /// With the attribute's default condition, System.Text.Json also skips this property when
        /// reading JSON, so it stays null after deserialization unless code sets it. Removing the
        /// attribute from only one of the two Password properties would expose that one alone.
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
        /// <summary>
        /// This Cmm belongs to the notification itself, apart from SegUserOriginCmm,
        /// SegUserDestinationCmm and GenTypeNotificationCmm.
        /// </summary>
        public string Cmm { get; set; }
    }
}
