/*
 * Two flat shapes of a row linking IdThird with IdSector. ViewTerThirdSectorBaseObject keeps
 * TerThirdThirdCode, TerThirdThird, TerThirdThirdNit and the TerSector code and name.
 * ViewTerThirdSectorObject repeats those and adds the remaining TerThird columns and TerSectorCmm.
 * Neither derives from the other, so values move between them only by copying each member.
 */
using AutoMapper;
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewTerThirdSectorBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// IdThird and IdSector are plain ints, so a row built without them reads 0 for both rather
    /// than null.
    /// </summary>
    public int IdThird { get; set; }
    public string TerThirdThirdCode { get; set; }
    public string TerThirdThird { get; set; } = null;
    public string TerThirdThirdNit { get; set; } = null;
    public int IdSector { get; set; }
    public string TerSectorSectorCode { get; set; }
    public string TerSectorSector { get; set; } = null;
    public string Cmm { get; set; }
    public string ThirdSector { get; set; } = null;
    public string Multicompany { get; set; } = null;
}

public class ViewTerThirdSectorObject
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
    /// Once the prefix is dropped, these added TerThird members match the names and types of
    /// columns in ViewTerThirdBaseObject.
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
    /// <summary>
    /// TerThirdIsProspect stands apart from the five TerThirdIs flags above, and every one of these
    /// flags reads false when unset.
    /// </summary>
    public bool TerThirdIsProspect { get; set; }
    public int? TerThirdIdShapePay { get; set; }
    public int? TerThirdTimeDelivery { get; set; }
    public string TerThirdCmm { get; set; }
    public string TerThirdPhone { get; set; } = null;	
    public string TerThirdThirdNameShort { get; set; } = null;	
    public int IdSector { get; set; }
    public string TerSectorSectorCode { get; set; }
    public string TerSectorSector { get; set; } = null;	
    /// <summary>
    /// TerSectorCmm is the only TerSector column not in the base shape; Cmm below is the unprefixed
    /// one.
    /// </summary>
    public string TerSectorCmm { get; set; }
    public string Cmm { get; set; }
    public string ThirdSector { get; set; } = null;
    public string Multicompany { get; set; } = null;	
}
