/*
 * Links a Third record to a user in two widths. The shorter class holds the ids, codes,
 * identification and display text, and the wider class adds the full Third and SegUser column
 * groups. The two classes are unrelated types, so callers copy members across one by one.
 * System.Text.Json skips the password member both when writing and when reading JSON, so a request
 * body cannot supply it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewTerThirdUserBaseDTO
    {
        public int Id { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        /// <summary>
        /// Besides SegUserUserCode and the SegUserUser text below, this is the only user column the
        /// shorter class carries.
        /// </summary>
        public string SegUserIdentification { get; set; }
        public string Cmm { get; set; }

        // validaciones extra
        public string ThirdUser { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string SegUserUser { get; set; } = null;
    }

    public class ViewTerThirdUserDTO
    {
        public int Id { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string TerThirdAddress { get; set; }
        public string TerThirdContact { get; set; }
        public string TerThirdFax { get; set; }
        public string TerThirdEmail { get; set; }
        public string TerThirdWebsite { get; set; }
        public string TerThirdRepresentative { get; set; }
        public string TerThirdGrades { get; set; }
        /// <summary>
        /// Independent role flags that read false when unset, so a Third can hold several roles at
        /// once.
        /// </summary>
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string TerThirdClassification { get; set; }
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string TerThirdCmm { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        /// <summary>
        /// Nullable counters, so null stays distinct from a count of 0.
        /// </summary>
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        /// <summary>
        /// Dates ending in Dh are nullable, so each can be null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// Carries the user's password column, but any JSON response built from this shape leaves
        /// it out.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        /// <summary>
        /// decimal? keeps the cost exact, and null separates a missing value from 0.
        /// </summary>
        public decimal? SegUserCostHour { get; set; }
        public double? SegUserPercentageCommission { get; set; }
        /// <summary>
        /// Three-state flags that allow true, false or null, while the plain bools that follow read
        /// false when unset.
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
        /// <summary>
        /// Separate from IdUser above; both are plain auto-properties assigned independently.
        /// </summary>
        public int SegUserIdUser { get; set; }
        public bool SegUserEnabled { get; set; }
        public string SegUserIdDevice { get; set; }
        public string SegUserCmm { get; set; }
        /// <summary>
        /// Top-level Cmm, separate from TerThirdCmm and SegUserCmm.
        /// </summary>
        public string Cmm { get; set; }

        // validaciones extra
        public string ThirdUser { get; set; } = null;
        /// <summary>
        /// Like ThirdUser above, these initializers restate the null default. The phone, short-name
        /// and email text appear only in the wider class.
        /// </summary>
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string TerThirdPhone { get; set; } = null;
        public string TerThirdThirdNameShort { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        public string SegUserEmail { get; set; } = null;
    }
}
