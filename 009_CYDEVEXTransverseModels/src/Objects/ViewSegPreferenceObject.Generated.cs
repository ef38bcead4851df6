/*
 * Holds a flat set of settable properties with no behaviour, as a superset of
 * ViewSegPreferenceBaseObject. It adds SegUser-prefixed values beside IdUser and
 * GuiFunctionality-prefixed values beside IdFunctionality. The System.Text.Json.Serialization
 * import is used only for the JsonIgnore attribute on SegUserPassword, which is the single member
 * carrying an attribute. Nothing here keeps the prefixed values in step with the Ids.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegPreferenceObject 
/// </summary>
public class ViewSegPreferenceObject
{
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PreferenceCode { get; set; }
        /// <summary>
        /// Holds whatever array reference is assigned, without copying it, and is null until set.
        /// </summary>
        public byte[] Value { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        /// <summary>
        /// These counters and timestamps are nullable, so null means no value and is distinct from
        /// 0 or DateTime.MinValue.
        /// </summary>
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// The user's password column is copied into this row as it is, so every instance carries
        /// it, but it is left out when the object is serialized to JSON.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        /// <summary>
        /// Not marked JsonIgnore, so unlike SegUserPassword these user fields remain in JSON
        /// written by System.Text.Json.
        /// </summary>
        public string SegUserName { get; set; }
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
        /// <summary>
        /// A separate int from IdUser; nothing in the class makes the two equal.
        /// </summary>
        public int SegUserIdUser { get; set; }
        public bool SegUserEnabled { get; set; }
        public string SegUserIdDevice { get; set; }
        public string SegUserCmm { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionalityCode { get; set; }
        public int GuiFunctionalityOrder { get; set; }
        /// <summary>
        /// Likewise separate from IdFunctionality and not kept in step with it.
        /// </summary>
        public int GuiFunctionalityIdFunctionality { get; set; }
        public int GuiFunctionalityIdTypeFunctionality { get; set; }
        public int GuiFunctionalityIdApplication { get; set; }
        public int GuiFunctionalityIdForm { get; set; }
        public string GuiFunctionalityCmm { get; set; }
        public string GuiFunctionalityIcon { get; set; }
        public string Cmm { get; set; }
        public string? Preference { get; set; } = null;
        public string? SegUserUser { get; set; } = null;
        /// <summary>
        /// Starts null, the same as a reference property would without the initializer.
        /// </summary>
        public string? SegUserEmail { get; set; } = null;
        public string? GuiFunctionalityFunctionality { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
