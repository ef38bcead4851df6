/*
 * Flat, behaviour-free record holding contact columns followed by groups of columns marked by
 * prefix: TerThird next to IdThird, SegUser next to IdUser, and TerJobtitleContact next to
 * IdJobtitleContact. Nothing in code ties a group's values to the id beside it, so whatever fills
 * the object keeps them consistent. The password column's JsonIgnore is the System.Text.Json
 * attribute, which skips the member when reading JSON as well as when writing it, so deserialising
 * never fills it.
 */
using AutoMapper;
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewTerContactObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// These two dates are not nullable, so a row that never sets them reads DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string ContactCode { get; set; }
    /// <summary>
    /// Assigning null matches the default a string property already gets, so each "= null"
    /// initialiser in these files changes nothing at runtime.
    /// </summary>
    public string Contact { get; set; } = null;
    public string Phone { get; set; } = null;
    public string Fax { get; set; }
    public string Email { get; set; }
    public string Address { get; set; }
    public string PhoneMobile { get; set; }
    public int IdThird { get; set; }
    /// <summary>
    /// With the prefix dropped, the TerThird members match by name and type a subset of
    /// ViewTerThirdBaseObject's columns.
    /// </summary>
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
    public int TerThirdIdZone { get; set; }
    public int TerThirdIdStateThird { get; set; }
    public int TerThirdIdNatureThird { get; set; }
    public bool TerThirdIsProspect { get; set; }
    /// <summary>
    /// Only these two TerThird values are nullable; the zone, state and nature ids beside them fall
    /// back to 0 when unset.
    /// </summary>
    public int? TerThirdIdShapePay { get; set; }
    public int? TerThirdTimeDelivery { get; set; }
    public string TerThirdCmm { get; set; }
    public string TerThirdThird { get; set; } = null;
    public string TerThirdThirdNit { get; set; } = null;	
    public string TerThirdPhone { get; set; } = null;	
    public string TerThirdThirdNameShort { get; set; } = null;	
    /// <summary>
    /// IdUser and SegUserIdUser are separate ints, and nothing here keeps them equal.
    /// </summary>
    public int IdUser { get; set; }
    public string SegUserUserCode { get; set; }
    public int? SegUserAttemptsFailed { get; set; }
    public int? SegUserNumberIncome { get; set; }
    public DateTime? SegUserDateLastIncomeDh { get; set; }
    public DateTime? SegUserDateTriedFailedDh { get; set; }
    /// <summary>
    /// This shape carries the linked user's password column, but anything that serialises it to
    /// JSON leaves that column out.
    /// </summary>
    [JsonIgnore]
    public string SegUserPassword { get; set; }
    public string SegUserName { get; set; }
    public string SegUserProfession { get; set; }
    public string SegUserAddress { get; set; }
    public string SegUserPhone { get; set; }
    /// <summary>
    /// Cost is decimal but commission is double, so only the cost keeps base-ten fractions exact.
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
    public string SegUserUser { get; set; } = null;	
    public string SegUserEmail { get; set; } = null;
    public string Jobtitle { get; set; }
    public string CodeAccess { get; set; }
    /// <summary>
    /// IdJobtitleContact and the two TerJobtitleContact user ids are nullable, so for them null,
    /// not 0, marks an absent id.
    /// </summary>
    public int? IdJobtitleContact { get; set; }
    public string TerJobtitleContactJobtitleContactCode { get; set; }
    public string TerJobtitleContactCmm { get; set; }
    /// <summary>
    /// AccessAlive is a plain bool that reads false when unset, and it is a separate member from
    /// the nullable SegUserAccessAlive.
    /// </summary>
    public bool AccessAlive { get; set; }
    public int? TerJobtitleContactIdUserModifier { get; set; }
    public int? TerJobtitleContactIdUserCreator { get; set; }
    public string Cmm { get; set; }
    public string TerJobtitleContactJobtitleContact { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
