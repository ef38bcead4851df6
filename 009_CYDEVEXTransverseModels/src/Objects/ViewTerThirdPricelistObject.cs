/*
 * Two flat shapes of a row linking IdThird with IdPricelist. The base shape keeps only code and
 * name from the TerThird and CatListPrice groups. ViewTerThirdPricelistObject repeats those and
 * adds the remaining TerThird columns plus the CatListPrice PercentageDiscount, IsPrivate,
 * IdCurrency, ForPurchase and Cmm columns. The two share no type, so each is filled separately.
 */
using AutoMapper;
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewTerThirdPricelistBaseObject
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
    public int IdPricelist { get; set; }
    public string CatListPriceListPriceCode { get; set; }
    public string CatListPriceListPrice { get; set; } = null;
    public string Cmm { get; set; }
    /// <summary>
    /// ThirdPricelist is unprefixed, unlike the TerThird and CatListPrice name columns above it.
    /// </summary>
    public string ThirdPricelist { get; set; } = null;
    public string Multicompany { get; set; } = null;
}

public class ViewTerThirdPricelistObject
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
    public int IdPricelist { get; set; }
    public string CatListPriceListPriceCode { get; set; }
    /// <summary>
    /// The discount is a non-nullable double, so an unset value reads 0 and base-ten fractions are
    /// stored approximately.
    /// </summary>
    public double CatListPricePercentageDiscount { get; set; }
    public bool CatListPriceIsPrivate { get; set; }
    /// <summary>
    /// CatListPriceIdCurrency is a plain int, so an unset currency id reads 0.
    /// </summary>
    public int CatListPriceIdCurrency { get; set; }
    /// <summary>
    /// CatListPriceForPurchase is the only nullable bool in this group, so it has three states:
    /// true, false or unset.
    /// </summary>
    public bool? CatListPriceForPurchase { get; set; }
    public string CatListPriceCmm { get; set; }
    public string CatListPriceListPrice { get; set; } = null;	
    public string Cmm { get; set; }
    public string ThirdPricelist { get; set; } = null;
    public string Multicompany { get; set; } = null;	
}
