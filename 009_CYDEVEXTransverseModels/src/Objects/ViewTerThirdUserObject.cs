/*
 * Two flat shapes of a row linking IdThird with IdUser. ViewTerThirdUserBaseObject keeps only a
 * few columns from each side: the TerThird code, name and NIT, and the SegUser code, name and
 * identification. ViewTerThirdUserObject repeats those and adds the remaining TerThird columns and
 * the full SegUser group. The fuller shape's password column carries the System.Text.Json
 * JsonIgnore, which skips it when reading JSON as well as when writing it. Neither class derives
 * from the other, so conversion copies members one by one.
 */
using AutoMapper;
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewTerThirdUserBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdThird { get; set; }
    public string TerThirdThirdCode { get; set; }
    public string TerThirdThird { get; set; } = null;
    public string TerThirdThirdNit { get; set; } = null;	
    public int IdUser { get; set; }
    public string SegUserUserCode { get; set; }
    public string SegUserUser { get; set; } = null;	
    /// <summary>
    /// SegUserIdentification is also in the base shape, so it goes with the lighter form while the
    /// other user columns do not.
    /// </summary>
    public string SegUserIdentification { get; set; }
    public string Cmm { get; set; }
    public string ThirdUser { get; set; } = null;
    public string Multicompany { get; set; } = null;	
}

public class ViewTerThirdUserObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdThird { get; set; }
    public string TerThirdThirdCode { get; set; }
    public string TerThirdThird { get; set; } = null;
    public string TerThirdThirdNit { get; set; } = null;
    /// <summary>
    /// With the prefix dropped, these TerThird members line up name for name and type for type with
    /// columns of ViewTerThirdBaseObject.
    /// </summary>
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
    public int TerThirdIdZone { get; set; }
    public int TerThirdIdStateThird { get; set; }
    public int TerThirdIdNatureThird { get; set; }
    public bool TerThirdIsProspect { get; set; }
    public int? TerThirdIdShapePay { get; set; }
    public int? TerThirdTimeDelivery { get; set; }
    public string TerThirdCmm { get; set; }
    public string TerThirdPhone { get; set; } = null;	
    public string TerThirdThirdNameShort { get; set; } = null;	
    public int IdUser { get; set; }
    public string SegUserUserCode { get; set; }
    public string SegUserUser { get; set; } = null;	
    public string SegUserEmail { get; set; } = null;
    /// <summary>
    /// These counters are nullable ints, so null stays distinct from a count of 0.
    /// </summary>
    public int? SegUserAttemptsFailed { get; set; }
    public int? SegUserNumberIncome { get; set; }
    public DateTime? SegUserDateLastIncomeDh { get; set; }
    public DateTime? SegUserDateTriedFailedDh { get; set; }
    /// <summary>
    /// Carries the user's password column, but serialising this object to JSON leaves it out.
    /// </summary>
    [JsonIgnore]
    public string SegUserPassword { get; set; }
    public string SegUserName { get; set; }
    public string SegUserProfession { get; set; }
    public string SegUserAddress { get; set; }
    public string SegUserPhone { get; set; }
    /// <summary>
    /// SegUserCostHour is decimal and keeps base-ten fractions exact; the double commission below
    /// does not.
    /// </summary>
    public decimal? SegUserCostHour { get; set; }
    public double? SegUserPercentageCommission { get; set; }
    /// <summary>
    /// These two are nullable bools and can be unset as well as true or false, unlike
    /// SegUserEnabled further down.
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
    /// SegUserIdUser is its own int, separate from IdUser above, and nothing here keeps them equal.
    /// </summary>
    public int SegUserIdUser { get; set; }
    public bool SegUserEnabled { get; set; }
    public string SegUserIdDevice { get; set; }
    public string SegUserCmm { get; set; }	
    /// <summary>
    /// Cmm and Multicompany are the unprefixed members, separate from TerThirdCmm and SegUserCmm.
    /// </summary>
    public string Cmm { get; set; }
    public string ThirdUser { get; set; } = null;
    public string Multicompany { get; set; } = null;	
}
