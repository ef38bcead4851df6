/*
 * Two flat, behaviour-free shapes of the same row. ViewTerThirdBaseObject holds the row's own
 * columns plus the code and name of the GenZone, TerStateThird, TerNatureThird and DocShapePay
 * groups placed beside IdZone, IdStateThird, IdNatureThird and IdShapePay. ViewTerThirdObject
 * repeats all of those and adds more columns from the same four groups. Neither derives from the
 * other, so conversion copies member by member, and a column added to the base shape appears in
 * the fuller one only if it is added there by hand.
 */
using AutoMapper;
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewTerThirdBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string ThirdCode { get; set; }
    public string Third { get; set; } = null;
    public string ThirdNit { get; set; } = null;
    public string Phone { get; set; } = null;
    public string ThirdNameShort { get; set; } = null;
    public string Address { get; set; }
    public string Contact { get; set; }
    public string Fax { get; set; }
    public string Email { get; set; }
    public string Website { get; set; }
    public string Representative { get; set; }
    public string Grades { get; set; }
    /// <summary>
    /// The five Is flags are independent bools, so one row can be marked as several at once, and
    /// each reads false when unset.
    /// </summary>
    public bool IsClient { get; set; }
    public bool IsSupplier { get; set; }
    public bool IsConveyor { get; set; }
    public bool IsMaker { get; set; }
    public bool IsCompanyOwn { get; set; }
    public string Classification { get; set; }
    /// <summary>
    /// IdZone, IdStateThird and IdNatureThird are plain ints, so an unset id reads 0; only
    /// IdShapePay and TimeDelivery below are nullable.
    /// </summary>
    public int IdZone { get; set; }
    public string GenZoneZoneCode { get; set; }
    public string GenZoneZone { get; set; } = null;
    public int IdStateThird { get; set; }
    public string TerStateThirdStateThirdCode { get; set; }
    public string TerStateThirdStateThird { get; set; } = null;
    public int IdNatureThird { get; set; }
    public string TerNatureThirdNatureThirdCode { get; set; }
    public string TerNatureThirdNatureThird { get; set; } = null;
    public bool IsProspect { get; set; }
    /// <summary>
    /// IdShapePay is the only nullable link id here, so null is the only way this class can show
    /// that link as absent.
    /// </summary>
    public int? IdShapePay { get; set; }
    public string DocShapePayShapePayCode { get; set; }
    public string DocShapePayShapePay { get; set; } = null;
    public int? TimeDelivery { get; set; }
    public string Cmm { get; set; }
    public string Multicompany { get; set; } = null;
}

public class ViewTerThirdObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string ThirdCode { get; set; }
    public string Third { get; set; } = null;
    public string ThirdNit { get; set; } = null;
    public string Phone { get; set; } = null;
    public string ThirdNameShort { get; set; } = null;
    public string Address { get; set; }
    public string Contact { get; set; }
    public string Fax { get; set; }
    public string Email { get; set; }
    public string Website { get; set; }
    public string Representative { get; set; }
    public string Grades { get; set; }
    public bool IsClient { get; set; }
    public bool IsSupplier { get; set; }
    public bool IsConveyor { get; set; }
    public bool IsMaker { get; set; }
    public bool IsCompanyOwn { get; set; }
    public string Classification { get; set; }
    public int IdZone { get; set; }
    public string GenZoneZoneCode { get; set; }
    public string GenZoneZone { get; set; } = null;
    /// <summary>
    /// The GenZone group gains five columns here that the base shape lacks; TerStateThirdCmm,
    /// TerNatureThirdCmm, DocShapePayDaysPay and DocShapePayCmm below are the only other additions.
    /// </summary>
    public double? GenZoneTimeDisplacement { get; set; }
    public int GenZoneLevel { get; set; }
    /// <summary>
    /// GenZoneIdZone is a separate int from IdZone, and nothing here keeps the two equal.
    /// </summary>
    public int GenZoneIdZone { get; set; }
    public string GenZoneCodeExternal { get; set; }
    public string GenZoneCmm { get; set; }
    public int IdStateThird { get; set; }
    public string TerStateThirdStateThirdCode { get; set; }
    public string TerStateThirdStateThird { get; set; } = null;
    public string TerStateThirdCmm { get; set; }
    public int IdNatureThird { get; set; }
    public string TerNatureThirdNatureThirdCode { get; set; }
    public string TerNatureThirdNatureThird { get; set; } = null;
    public string TerNatureThirdCmm { get; set; }
    public bool IsProspect { get; set; }
    public int? IdShapePay { get; set; }
    public string DocShapePayShapePayCode { get; set; }
    public string DocShapePayShapePay { get; set; } = null;
    /// <summary>
    /// DocShapePayDaysPay is nullable, so a missing value stays null instead of reading as 0 days.
    /// </summary>
    public int? DocShapePayDaysPay { get; set; }
    public string DocShapePayCmm { get; set; }
    public int? TimeDelivery { get; set; }
    public string Cmm { get; set; }
    public string Multicompany { get; set; } = null;
}
