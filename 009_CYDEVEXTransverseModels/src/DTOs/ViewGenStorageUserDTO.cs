/*
 * Widens ViewGenStorageUserBaseDTO with further SegUser columns and GenStorage columns, keeping
 * the base members under the same names and types. Only the password member carries a
 * serialization attribute; every other member is a plain auto-property.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenStorageUserDTO
    {
        public int Id { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// System.Text.Json skips SegUserPassword in both directions: it is never written to JSON
        /// output, and any value for it in incoming JSON is not applied. Serializers that do not
        /// read this attribute are unaffected.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        /// <summary>
        /// SegUserCostHour is a nullable decimal while SegUserPercentageCommission is a nullable
        /// double, so only the cost keeps exact base-ten values.
        /// </summary>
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
        public int IdStorage { get; set; }
        public string GenStorageStorageCode { get; set; }
        public bool GenStorageDispatchmentsInRed { get; set; }
        public bool GenStorageUsesLocalization { get; set; }
        public int? GenStorageIdBranch { get; set; }
        public string GenStorageCmm { get; set; }
        public bool Suggest { get; set; }
        public bool Disguise { get; set; }
        public string Cmm { get; set; }
        public string StorageUser { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        public string SegUserEmail { get; set; } = null;
        public string GenStorageStorage { get; set; } = null;
    }
}
