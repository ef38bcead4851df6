/*
 * Holds one event row together with groups of fields named after related records, as plain get/set
 * properties with no logic, validation or cross-field updates. Each group opens with a key such as
 * IdEquipment, IdReasonEvent, IdUser, IdFailure or IdStateEvent and continues with properties
 * carrying a matching prefix such as EquEquipment, DisReasonEvent or SegUser. Whatever fills the
 * object has to set a key and its prefixed fields together, because changing one never changes the
 * others. SegUserPassword is the one property with a serialization attribute; System.Text.Json
 * reads and writes all the others.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisEventObject
    {
        /// <summary>
        /// The empty constructor leaves each property at its type default: 0 for int and double,
        /// false for bool, DateTime.MinValue for non-nullable dates, and null for strings and
        /// nullable types. An unset key therefore reads as 0, not null.
        /// </summary>
        public ViewDisEventObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string EventCode { get; set; }
        public DateTime DateHourStartDd { get; set; }
        /// <summary>
        /// DurationHh is typed DateTime rather than TimeSpan. Like DateHourStartDd it is
        /// non-nullable, so a row that never sets it reports DateTime.MinValue instead of an empty
        /// value.
        /// </summary>
        public DateTime DurationHh { get; set; }
        public bool AffectsProduction { get; set; }
        public string Grades { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        /// <summary>
        /// The = null initializer gives the same starting value a string has without it, so every
        /// string in the class starts null whether or not it carries one.
        /// </summary>
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        /// <summary>
        /// From here to EquEquipmentDateImportDd the dates and amounts are nullable and start null.
        /// The exceptions are EquEquipmentHorometerCurrent and EquEquipmentAverageHours, which are
        /// plain double and start at 0.
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        public string EquEquipmentWarrantyCancelled { get; set; }
        public int EquEquipmentIdCatalogEquipment { get; set; }
        public int EquEquipmentIdSystem { get; set; }
        public int EquEquipmentIdBranch { get; set; }
        public int EquEquipmentIdZone { get; set; }
        public int EquEquipmentIdVersionEquipment { get; set; }
        public int EquEquipmentIdThirdBuyer { get; set; }
        public int EquEquipmentIdThird { get; set; }
        public int EquEquipmentIdThirdService { get; set; }
        /// <summary>
        /// EquEquipmentIdEquipment and EquEquipmentIdStateEquipment are separate from IdEquipment
        /// and IdStateEquipment; nothing here keeps each pair equal.
        /// </summary>
        public int EquEquipmentIdEquipment { get; set; }
        public int EquEquipmentIdStateEquipment { get; set; }
        public int EquEquipmentIdCenterCost { get; set; }
        public string EquEquipmentCmm { get; set; }
        public int IdReasonEvent { get; set; }
        public string DisReasonEventReasonEventCode { get; set; }
        public string DisReasonEventReasonEvent { get; set; } = null;
        public bool DisReasonEventResponsibleService { get; set; }
        public bool DisReasonEventGroundingProduction { get; set; }
        public bool DisReasonEventIsFailure { get; set; }
        public string DisReasonEventCmm { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserUser { get; set; } = null;
        /// <summary>
        /// These counters are int?, so arithmetic on a null counter gives null through C# lifted
        /// operators; for example null + 1 is null, not 1.
        /// </summary>
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// This view carries the user's password and login counters along with the event, so
        /// anything that serializes the whole row also outputs the counters, but JSON output leaves
        /// the password out.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        /// <summary>
        /// JsonIgnore without a condition also makes System.Text.Json skip SegUserPassword when
        /// reading, so deserialization leaves it null. The SegUser properties from here on are read
        /// and written normally.
        /// </summary>
        public string SegUserName { get; set; }
        public string SegUserEmail { get; set; } = null;
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        public decimal? SegUserCostHour { get; set; }
        public double? SegUserPercentageCommission { get; set; }
        public bool? SegUserAccessAlive { get; set; }
        public bool? SegUserChangePassword { get; set; }
        public DateTime? SegUserDateLastChangePasswordDh { get; set; }
        public bool SegUserApplySurcharge { get; set; }
        public bool SegUserSex { get; set; }
        public int SegUserIdProfile { get; set; }
        public int SegUserIdJobtitle { get; set; }
        public int SegUserIdGroup { get; set; }
        public int SegUserIdZone { get; set; }
        public string SegUserIdentification { get; set; }
        public int SegUserIdUser { get; set; }
        public bool SegUserEnabled { get; set; }
        public string SegUserIdDevice { get; set; }
        public string SegUserCmm { get; set; }
        public int IdStateEquipment { get; set; }
        public string EquStateEquipmentStateEquipmentCode { get; set; }
        public string EquStateEquipmentStateEquipment { get; set; } = null;
        public bool EquStateEquipmentAlive { get; set; }
        public string EquStateEquipmentCmm { get; set; }
        public int IdFailure { get; set; }
        public string EquFailureFailureCode { get; set; }
        public string EquFailureFailure { get; set; } = null;
        public string EquFailureProcedure { get; set; } = null;
        public int EquFailureIdTypeFailure { get; set; }
        public int EquFailureIdFailure { get; set; }
        public string EquFailureCmm { get; set; }
        public int IdFailureCause { get; set; }
        public string EquFailureCauseFailureCode { get; set; }
        public string EquFailureCauseFailure { get; set; } = null;
        public string EquFailureCauseProcedure { get; set; } = null;
        public int EquFailureCauseIdTypeFailure { get; set; }
        public int EquFailureCauseIdFailure { get; set; }
        public string EquFailureCauseCmm { get; set; }
        public int IdMethodDetection { get; set; }
        public string DisMethodDetectionMethodDetectionCode { get; set; }
        public string DisMethodDetectionMethodDetection { get; set; } = null;
        public string DisMethodDetectionCmm { get; set; }
        public DateTime DateHourDearDh { get; set; }
        /// <summary>
        /// EventType is a plain int, so any value, including the default 0, is accepted without a
        /// check.
        /// </summary>
        public int EventType { get; set; }
        public bool AffectsClient { get; set; }
        public int IdStateEvent { get; set; }
        public string DisStateEventStateEventCode { get; set; }
        public string DisStateEventStateEvent { get; set; } = null;
        public string DisStateEventCmm { get; set; }
        public string Code { get; set; }
        public string Cmm { get; set; }
        public string Event { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
