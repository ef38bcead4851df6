/*
 * Holds a branch-to-user link with both linked records spread out: the TerBranch block after
 * IdBranch and the SegUser block after IdUser. It is a superset of ViewTerBranchUserBaseObject's
 * members, with matching names and types but no inheritance. The properties carry no logic, so a
 * key and the block beside it agree only if whoever fills the object sets them together.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerBranchUserObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchContact { get; set; }
        public string TerBranchFax { get; set; }
        public string TerBranchEmail { get; set; }
        public string TerBranchAddress { get; set; }
        public bool TerBranchForSale { get; set; }
        public bool TerBranchForSupport { get; set; }
        public bool TerBranchForRental { get; set; }
        public int TerBranchIdThird { get; set; }
        public int TerBranchIdZone { get; set; }
        /// <summary>
        /// TerBranchIdUserAdviser and TerBranchIdUserTechnical are user keys held on the linked
        /// branch; they need not equal IdUser, the user in this link.
        /// </summary>
        public int TerBranchIdUserAdviser { get; set; }
        public int TerBranchIdUserTechnical { get; set; }
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string TerBranchRecursivecode { get; set; }
        public string TerBranchCmm { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public int? SegUserAttemptsFailed { get; set; }
        public int? SegUserNumberIncome { get; set; }
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        /// <summary>
        /// Carried from the joined user, but left out of the JSON when an instance is serialized.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }
        public string SegUserName { get; set; }
        public string SegUserProfession { get; set; }
        public string SegUserAddress { get; set; }
        public string SegUserPhone { get; set; }
        /// <summary>
        /// decimal keeps the hourly cost exact in base 10; the commission beside it is a double,
        /// where 0.1 is stored only as the nearest binary value.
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
        /// SegUserIdUser is the linked user's own IdUser column, separate from this object's IdUser
        /// key above.
        /// </summary>
        public int SegUserIdUser { get; set; }
        public bool SegUserEnabled { get; set; }
        public string SegUserIdDevice { get; set; }
        public string SegUserCmm { get; set; }
        /// <summary>
        /// Cmm belongs to the link itself, apart from TerBranchCmm and SegUserCmm, which sit in the
        /// linked blocks.
        /// </summary>
        public string Cmm { get; set; }
        public string BranchUser { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        public string SegUserEmail { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
