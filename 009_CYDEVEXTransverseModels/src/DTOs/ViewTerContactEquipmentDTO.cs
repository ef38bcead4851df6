/*
 * Flattens one equipment-to-contact link into a single record with no nested objects: keys Id,
 * IdEquipment, IdUser and IdContact sit beside column groups prefixed EquEquipment, SegUser and
 * TerContact. Nullable value types keep absent dates, counts and amounts apart from zero, while
 * plain int and bool members fall back to 0 and false. System.Text.Json also skips the password
 * member when reading JSON, so incoming payloads cannot set it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewTerContactEquipmentDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Set independently of EquEquipmentIdEquipment further down; nothing keeps the two
        /// auto-properties in step.
        /// </summary>
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        /// <summary>
        /// Members ending in Dh or Dd are nullable dates, so a missing value reads null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        /// <summary>
        /// Unlike the nullable warranty hours above, these two are plain doubles and read 0 when
        /// unset.
        /// </summary>
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        public decimal? EquEquipmentCost { get; set; }
        public DateTime? EquEquipmentDateImportDd { get; set; }
        /// <summary>
        /// Held as a string, not a bool, so callers must compare it as text and allow for null.
        /// </summary>
        public string EquEquipmentWarrantyCancelled { get; set; }
        /// <summary>
        /// The integer ids in this run default to 0, so an unset link looks the same as an id of 0.
        /// </summary>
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
        /// <summary>
        /// Starts the SegUser group; IdUser and SegUserIdUser further down are separate members
        /// that nothing here keeps equal.
        /// </summary>
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        /// <summary>
        /// Nullable counters, so null differs from a count of 0.
        /// </summary>
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// This shape carries the user's password column, but anything that serializes it outward
        /// as JSON leaves that value out.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        public decimal? SegUserCostHour { get; set; }
        public double? SegUserPercentageCommission { get; set; }
        /// <summary>
        /// Three-state flags that allow null, unlike SegUserApplySurcharge and the later bools,
        /// which read false when unset.
        /// </summary>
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
        /// <summary>
        /// Starts the TerContact group; StateContact is a plain bool and reads false when the
        /// source omits it.
        /// </summary>
        public bool StateContact { get; set; }
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string TerContactFax { get; set; }
        public string TerContactEmail { get; set; }
        public string TerContactAddress { get; set; }
        public string TerContactPhoneMobile { get; set; }
        public int TerContactIdThird { get; set; }
        public int TerContactIdUser { get; set; }
        public string TerContactJobtitle { get; set; }
        public string TerContactCodeAccess { get; set; }
        /// <summary>
        /// Only this job-title link and the two TerJobtitleContact ids are nullable here;
        /// TerContactIdThird and TerContactIdUser read 0 when missing.
        /// </summary>
        public int? TerContactIdJobtitleContact { get; set; }
        public bool TerContactAccessAlive { get; set; }
        public int? TerContactTerJobtitleContactIdUserModifier { get; set; }
        public int? TerContactTerJobtitleContactIdUserCreator { get; set; }
        public string TerContactCmm { get; set; }
        /// <summary>
        /// Top-level Cmm, distinct from EquEquipmentCmm, SegUserCmm and TerContactCmm, each
        /// assigned on its own.
        /// </summary>
        public string Cmm { get; set; }

        // validaciones extra
        public string ContactEquipment { get; set; } = null;
        /// <summary>
        /// Like ContactEquipment above, these initializers only restate null, which is already the
        /// default for a string.
        /// </summary>
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        public string SegUserEmail { get; set; } = null;
        public string TerContactContact { get; set; } = null;
        public string TerContactPhone { get; set; } = null;
    }
}
