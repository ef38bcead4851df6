/*
 * Holds one event record as settable properties and is the widest of the event shapes. It has
 * every member of ViewDisEventBaseDTO plus fuller prefixed groups for equipment, reason, user,
 * equipment state, failure, failure cause, detection method and event state. Apart from
 * SegUserPassword, each property stores and returns exactly what it was given. Non-nullable
 * members read 0, false or DateTime.MinValue when unset, while the nullable equipment dates and
 * figures can report absence.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDisEventDTO
    {
        public int Id { get; set; }
        public string EventCode { get; set; }
        public DateTime DateHourStartDd { get; set; }
        public DateTime DurationHh { get; set; }
        public bool AffectsProduction { get; set; }
        public string Grades { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        /// <summary>
        /// EquEquipmentHorometerCurrent and EquEquipmentAverageHours are non-nullable doubles, so
        /// an unset reading is 0.0. EquEquipmentHoursWarranty, by contrast, is double? and can be
        /// null.
        /// </summary>
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        /// <summary>
        /// EquEquipmentCost is decimal? while the hour figures are double, so combining them takes
        /// an explicit conversion.
        /// </summary>
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        /// <summary>
        /// EquEquipmentWarrantyCancelled is a string, not a bool, so it is carried as text with no
        /// fixed set of values in this class.
        /// </summary>
        public string EquEquipmentWarrantyCancelled { get; set; }
        public int EquEquipmentIdCatalogEquipment { get; set; }
        public int EquEquipmentIdSystem { get; set; }
        public int EquEquipmentIdBranch { get; set; }
        public int EquEquipmentIdZone { get; set; }
        public int EquEquipmentIdVersionEquipment { get; set; }
        public int EquEquipmentIdThirdBuyer { get; set; }
        public int EquEquipmentIdThird { get; set; }
        public int EquEquipmentIdThirdService { get; set; }
        public int EquEquipmentIdEquipment { get; set; }
        public int EquEquipmentIdStateEquipment { get; set; }
        public int EquEquipmentIdCenterCost { get; set; }
        public string EquEquipmentCmm { get; set; }
        public int IdReasonEvent { get; set; }
        public string DisReasonEventReasonEventCode { get; set; }
        public bool DisReasonEventResponsibleService { get; set; }
        public bool DisReasonEventGroundingProduction { get; set; }
        public bool DisReasonEventIsFailure { get; set; }
        public string DisReasonEventCmm { get; set; }
        /// <summary>
        /// The SegUser block copies the whole user row joined to the event. Every column is carried
        /// as given, including the contact and session columns; the credential always reads as null.
        /// </summary>
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        /// <summary>
        /// SegUserAttemptsFailed and SegUserNumberIncome are int?, so null here means not supplied,
        /// which is distinct from a count of 0.
        /// </summary>
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// The empty setter has no backing field, so code that assigns this property by name
        /// compiles and runs, but the value is dropped at once.
        /// </summary>
        public string SegUserPassword { get => null; set { } }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        public decimal? SegUserCostHour { get; set; }
        public double? SegUserPercentageCommission { get; set; }
        public bool? SegUserAccessAlive { get; set; }
        /// <summary>
        /// SegUserChangePassword and SegUserAccessAlive are bool?, while SegUserApplySurcharge,
        /// SegUserSex and SegUserEnabled are plain bool and read false when unset.
        /// </summary>
        public bool? SegUserChangePassword { get; set; }
        public DateTime? SegUserDateLastChangePasswordDh { get; set; }
        public bool SegUserApplySurcharge { get; set; }
        public bool SegUserSex { get; set; }
        public int SegUserIdProfile { get; set; }
        public int SegUserIdJobtitle { get; set; }
        public int SegUserIdGroup { get; set; }
        public int SegUserIdZone { get; set; }
        public string SegUserIdentification { get; set; }
        /// <summary>
        /// SegUserIdUser is a separate int from IdUser above, and nothing makes the two equal.
        /// </summary>
        public int SegUserIdUser { get; set; }
        public bool SegUserEnabled { get; set; }
        public string SegUserIdDevice { get; set; }
        public string SegUserCmm { get; set; }
        public int IdStateEquipment { get; set; }
        public string EquStateEquipmentStateEquipmentCode { get; set; }
        public bool EquStateEquipmentAlive { get; set; }
        public string EquStateEquipmentCmm { get; set; }
        public int IdFailure { get; set; }
        public string EquFailureFailureCode { get; set; }
        public int EquFailureIdTypeFailure { get; set; }
        /// <summary>
        /// EquFailureIdFailure and EquFailureCauseIdFailure are separate from IdFailure and
        /// IdFailureCause, and each is stored exactly as given.
        /// </summary>
        public int EquFailureIdFailure { get; set; }
        public string EquFailureCmm { get; set; }
        public int IdFailureCause { get; set; }
        public string EquFailureCauseFailureCode { get; set; }
        public int EquFailureCauseIdTypeFailure { get; set; }
        public int EquFailureCauseIdFailure { get; set; }
        public string EquFailureCauseCmm { get; set; }
        public int IdMethodDetection { get; set; }
        public string DisMethodDetectionMethodDetectionCode { get; set; }
        public string DisMethodDetectionCmm { get; set; }
        public DateTime DateHourDearDh { get; set; }
        public int EventType { get; set; }
        public bool AffectsClient { get; set; }
        public int IdStateEvent { get; set; }
        public string DisStateEventStateEventCode { get; set; }
        public string DisStateEventCmm { get; set; }
        public string Code { get; set; }
        public string Cmm { get; set; }
        public string Event { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string DisReasonEventReasonEvent { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        /// <summary>
        /// SegUserEmail, EquFailureProcedure and EquFailureCauseProcedure appear only in this
        /// shape, not in ViewDisEventBaseDTO.
        /// </summary>
        public string SegUserEmail { get; set; } = null;
        public string EquStateEquipmentStateEquipment { get; set; } = null;
        public string EquFailureFailure { get; set; } = null;
        public string EquFailureProcedure { get; set; } = null;
        public string EquFailureCauseFailure { get; set; } = null;
        public string EquFailureCauseProcedure { get; set; } = null;
        public string DisMethodDetectionMethodDetection { get; set; } = null;
        public string DisStateEventStateEvent { get; set; } = null;
    }
}
