/*
 * Full view of a user-to-storage link. It has the fields of ViewGenStorageUserBaseObject plus the
 * SegUser columns of the user and the GenStorage columns of the storage. It contains only
 * auto-properties and one serializer attribute; the System.Text.Json.Serialization import exists
 * for JsonIgnore.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenStorageUserObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserUser { get; set; } = null;
        /// <summary>
        /// The SegUser counters and dates are nullable, so they can hold null instead of 0 or
        /// DateTime.MinValue.
        /// </summary>
        public string SegUserEmail { get; set; } = null;
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// System.Text.Json skips this property both when writing and when reading JSON, so it
        /// never appears in serialized output and a JSON payload can't set it. Other code can still
        /// read and assign it directly.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        /// <summary>
        /// Cost per hour is a decimal but the commission percentage is a double, so arithmetic that
        /// mixes them needs an explicit conversion.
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
        /// <summary>
        /// SegUserIdUser belongs to the SegUser group and is separate from IdUser above.
        /// </summary>
        public int SegUserIdUser { get; set; }
        public bool SegUserEnabled { get; set; }
        public string SegUserIdDevice { get; set; }
        public string SegUserCmm { get; set; }
        public int IdStorage { get; set; }
        public string GenStorageStorageCode { get; set; }
        public string GenStorageStorage { get; set; } = null;
        public bool GenStorageDispatchmentsInRed { get; set; }
        public bool GenStorageUsesLocalization { get; set; }
        /// <summary>
        /// Nullable, unlike the other GenStorage ints, so null is possible here.
        /// </summary>
        public int? GenStorageIdBranch { get; set; }
        public string GenStorageCmm { get; set; }
        public bool Suggest { get; set; }
        public bool Disguise { get; set; }
        public string StorageUser { get; set; } = null;
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
