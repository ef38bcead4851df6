/*
 * Holds one branch as a flat set of settable properties, with no logic, checks or base type, so
 * each value leaves exactly as it was assigned. The unprefixed members are the branch's own
 * columns. Each key (IdThird, IdZone, IdUserAdviser, IdUserTechnical, IdBranch, IdStateThird) is
 * followed by a block whose prefix names the record it points to, carrying that record's columns
 * beside the key. Nothing ties a key to its block, so changing IdZone leaves GenZoneZoneCode and
 * the rest unchanged until whoever fills the object sets them too.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerBranchObject
    {
        /// <summary>
        /// Unset int keys such as this read 0, which the class cannot tell apart from a stored
        /// zero; the same holds for every non-nullable int below.
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// Non-nullable, so an instance never assigned here reports DateTime.MinValue rather than
        /// null; only members declared with ? can express a missing date.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string BranchCode { get; set; }
        public string Contact { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// ForSale, ForSupport and ForRental are independent booleans, so any mix, including all
        /// false, can be stored.
        /// </summary>
        public bool ForSale { get; set; }
        public bool ForSupport { get; set; }
        public bool ForRental { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public string TerThirdAddress { get; set; }
        public string TerThirdContact { get; set; }
        public string TerThirdFax { get; set; }
        public string TerThirdEmail { get; set; }
        public string TerThirdWebsite { get; set; }
        public string TerThirdRepresentative { get; set; }
        public string TerThirdGrades { get; set; }
        public bool TerThirdIsClient { get; set; }
        public bool TerThirdIsSupplier { get; set; }
        public bool TerThirdIsConveyor { get; set; }
        public bool TerThirdIsMaker { get; set; }
        public bool TerThirdIsCompanyOwn { get; set; }
        public string TerThirdClassification { get; set; }
        /// <summary>
        /// TerThirdIdZone is the zone held on the third, separate from the branch's own IdZone
        /// below, and the two can differ.
        /// </summary>
        public int TerThirdIdZone { get; set; }
        public int TerThirdIdStateThird { get; set; }
        public int TerThirdIdNatureThird { get; set; }
        public bool TerThirdIsProspect { get; set; }
        /// <summary>
        /// Nullable keys like this one use null for absent, unlike the plain int keys, which fall
        /// back to 0.
        /// </summary>
        public int? TerThirdIdShapePay { get; set; }
        public int? TerThirdTimeDelivery { get; set; }
        public string TerThirdCmm { get; set; }
        /// <summary>
        /// IdZone keys the GenZone block; GenZoneIdZone is that zone's own IdZone column, not a
        /// copy of this key.
        /// </summary>
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public double? GenZoneTimeDisplacement { get; set; }
        public int GenZoneLevel { get; set; }
        public int GenZoneIdZone { get; set; }
        public string GenZoneCodeExternal { get; set; }
        public string GenZoneCmm { get; set; }
        /// <summary>
        /// IdUserAdviser keys the SegUserAdviser block, and IdUserTechnical below keys a
        /// SegUserTechnical block with the same columns in the same order, so a change to one
        /// block's columns needs the matching change in the other.
        /// </summary>
        public int IdUserAdviser { get; set; }
        public string SegUserAdviserUserCode { get; set; }
        public int? SegUserAdviserAttemptsFailed { get; set; }
        public int? SegUserAdviserNumberIncome { get; set; }
        public DateTime? SegUserAdviserDateLastIncomeDh { get; set; }
        public DateTime? SegUserAdviserDateTriedFailedDh { get; set; }
        /// <summary>
        /// Copied straight from the joined user record, but left out of the JSON when an instance
        /// is serialized.
        /// </summary>
        [JsonIgnore]
        public string SegUserAdviserPassword { get; set; }
        public string SegUserAdviserName { get; set; }
        public string SegUserAdviserProfession { get; set; }
        public string SegUserAdviserAddress { get; set; }
        public string SegUserAdviserPhone { get; set; }
        /// <summary>
        /// decimal keeps base-10 amounts exact, while the commission beside it is a double, where a
        /// value like 0.1 is held only as the nearest binary fraction, so summed commissions can
        /// show tiny rounding differences.
        /// </summary>
        public decimal? SegUserAdviserCostHour { get; set; }
        public double? SegUserAdviserPercentageCommission { get; set; }
        public bool? SegUserAdviserAccessAlive { get; set; }
        public bool? SegUserAdviserChangePassword { get; set; }
        public DateTime? SegUserAdviserDateLastChangePasswordDh { get; set; }
        public bool SegUserAdviserApplySurcharge { get; set; }
        public bool SegUserAdviserSex { get; set; }
        public int SegUserAdviserIdProfile { get; set; }
        public int SegUserAdviserIdJobtitle { get; set; }
        public int SegUserAdviserIdGroup { get; set; }
        public int SegUserAdviserIdZone { get; set; }
        public string SegUserAdviserIdentification { get; set; }
        /// <summary>
        /// The linked user's own IdUser column, distinct from IdUserAdviser above, which is the key
        /// held on the branch.
        /// </summary>
        public int SegUserAdviserIdUser { get; set; }
        public bool SegUserAdviserEnabled { get; set; }
        public string SegUserAdviserIdDevice { get; set; }
        public string SegUserAdviserCmm { get; set; }
        public int IdUserTechnical { get; set; }
        public string SegUserTechnicalUserCode { get; set; }
        public int? SegUserTechnicalAttemptsFailed { get; set; }
        public int? SegUserTechnicalNumberIncome { get; set; }
        public DateTime? SegUserTechnicalDateLastIncomeDh { get; set; }
        public DateTime? SegUserTechnicalDateTriedFailedDh { get; set; }
        /// <summary>
        /// System.Text.Json's serializer skips this property both when writing and when reading
        /// JSON, so an incoming payload that names it leaves the value null.
        /// </summary>
        [JsonIgnore]
        public string SegUserTechnicalPassword { get; set; }
        public string SegUserTechnicalName { get; set; }
        public string SegUserTechnicalProfession { get; set; }
        public string SegUserTechnicalAddress { get; set; }
        public string SegUserTechnicalPhone { get; set; }
        public decimal? SegUserTechnicalCostHour { get; set; }
        public double? SegUserTechnicalPercentageCommission { get; set; }
        public bool? SegUserTechnicalAccessAlive { get; set; }
        public bool? SegUserTechnicalChangePassword { get; set; }
        public DateTime? SegUserTechnicalDateLastChangePasswordDh { get; set; }
        public bool SegUserTechnicalApplySurcharge { get; set; }
        public bool SegUserTechnicalSex { get; set; }
        public int SegUserTechnicalIdProfile { get; set; }
        public int SegUserTechnicalIdJobtitle { get; set; }
        public int SegUserTechnicalIdGroup { get; set; }
        public int SegUserTechnicalIdZone { get; set; }
        public string SegUserTechnicalIdentification { get; set; }
        public int SegUserTechnicalIdUser { get; set; }
        public bool SegUserTechnicalEnabled { get; set; }
        public string SegUserTechnicalIdDevice { get; set; }
        public string SegUserTechnicalCmm { get; set; }
        /// <summary>
        /// IdBranch keys the TerBranchParent block, whose columns repeat this class's own
        /// unprefixed ones in the same order; TerBranchParentIdBranch is the parent's own IdBranch
        /// value.
        /// </summary>
        public int IdBranch { get; set; }
        public string TerBranchParentBranchCode { get; set; }
        public string TerBranchParentContact { get; set; }
        public string TerBranchParentFax { get; set; }
        public string TerBranchParentEmail { get; set; }
        public string TerBranchParentAddress { get; set; }
        public bool TerBranchParentForSale { get; set; }
        public bool TerBranchParentForSupport { get; set; }
        public bool TerBranchParentForRental { get; set; }
        public int TerBranchParentIdThird { get; set; }
        public int TerBranchParentIdZone { get; set; }
        public int TerBranchParentIdUserAdviser { get; set; }
        public int TerBranchParentIdUserTechnical { get; set; }
        public int TerBranchParentIdBranch { get; set; }
        public int TerBranchParentIdStateThird { get; set; }
        public string TerBranchParentRecursivecode { get; set; }
        public string TerBranchParentCmm { get; set; }
        public int IdStateThird { get; set; }
        public string TerStateThirdStateThirdCode { get; set; }
        public string TerStateThirdCmm { get; set; }
        public string Recursivecode { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// These trailing strings extend the blocks above with name and contact text and pair with
        /// the same keys; the = null initializer gives the value a string property already starts
        /// with.
        /// </summary>
        public string Branch { get; set; } = null;
        public string Phone { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string TerThirdPhone { get; set; } = null;
        public string TerThirdThirdNameShort { get; set; } = null;
        public string GenZoneZone { get; set; } = null;
        public string SegUserAdviserUser { get; set; } = null;
        public string SegUserAdviserEmail { get; set; } = null;
        public string SegUserTechnicalUser { get; set; } = null;
        public string SegUserTechnicalEmail { get; set; } = null;
        public string TerBranchParentBranch { get; set; } = null;
        public string TerBranchParentPhone { get; set; } = null;
        public string TerBranchParentJobtitle { get; set; } = null;
        public string TerStateThirdStateThird { get; set; } = null;
        public string Jobtitle { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
