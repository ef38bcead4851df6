/*
 * Holds every property of ViewSegPreferenceBaseDTO, flattened into one object. It adds the linked
 * user's SegUser columns and the functionality's GuiFunctionality columns. The class has no logic.
 * The only behaviour comes from the System.Text.Json attribute on the password property, which
 * affects how the object is serialized.
 */
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    using System;
    
    public partial class ViewSegPreferenceDTO
    {
        public int Id { get; set; }
        public string Preference { get; set; } = null;
        public string PreferenceCode { get; set; }
        public int IdUser { get; set; }
        public string SegUserUser { get; set; } = null;
        public string SegUserUserCode { get; set; }
        public Nullable<int> SegUserAttemptsFailed { get; set; }
        public Nullable<int> SegUserNumberIncome { get; set; }
        /// <summary>
        /// These user date and counter fields are nullable. A user with no recorded login or
        /// failure keeps null here rather than a default value.
        /// </summary>
        public Nullable<System.DateTime> SegUserDateLastIncomeDh { get; set; }
        public Nullable<System.DateTime> SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// System.Text.Json leaves this property out when writing JSON and ignores it when reading.
        /// Only this property carries the attribute, and serializers other than System.Text.Json do
        /// not apply it.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        public Nullable<decimal> SegUserCostHour { get; set; }
        public Nullable<double> SegUserPercentageCommission { get; set; }
        /// <summary>
        /// AccessAlive and ChangePassword are nullable bools. ApplySurcharge, Sex and Enabled below
        /// are plain bools that read as false when unset.
        /// </summary>
        public Nullable<bool> SegUserAccessAlive { get; set; }
        public Nullable<bool> SegUserChangePassword { get; set; }
        public Nullable<System.DateTime> SegUserDateLastChangePasswordDh { get; set; }
        public bool SegUserApplySurcharge { get; set; }
        public string SegUserEmail { get; set; } = null;
        public bool SegUserSex { get; set; }
        public int SegUserIdProfile { get; set; }
        public int SegUserIdJobtitle { get; set; }
        public int SegUserIdGroup { get; set; }
        public int SegUserIdZone { get; set; }
        public string SegUserIdentification { get; set; }
        /// <summary>
        /// SegUserIdUser is a separate int from IdUser, and the class does not keep them equal.
        /// </summary>
        public int SegUserIdUser { get; set; }
        public bool SegUserEnabled { get; set; }
        public string SegUserIdDevice { get; set; }
        public string SegUserCmm { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionality { get; set; } = null;
        public string GuiFunctionalityFunctionalityCode { get; set; }
        public int GuiFunctionalityOrder { get; set; }
        public int GuiFunctionalityIdFunctionality { get; set; }
        public int GuiFunctionalityIdTypeFunctionality { get; set; }
        public int GuiFunctionalityIdApplication { get; set; }
        public int GuiFunctionalityIdForm { get; set; }
        public string GuiFunctionalityCmm { get; set; }
        public string GuiFunctionalityIcon { get; set; }
        public string Cmm { get; set; }
    }
}
