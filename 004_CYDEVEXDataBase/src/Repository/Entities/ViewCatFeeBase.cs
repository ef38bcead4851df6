using System;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ViewCatFeeBase
{
    /// <summary>
    /// Read from view_cat_tarifa_base. It matches ViewCatFee except that it has no nine equipment
    /// attribute properties, so code that copies between the two types must skip them.
    /// </summary>
    public int Id { get; set; }

    public int? IdUserCreator { get; set; }

    public int? IdUserModifier { get; set; }

    public DateTime DateCreation { get; set; }

    public DateTime? DateModification { get; set; }

    public bool? Active { get; set; }

    public string? Eid { get; set; }

    public string? Uid { get; set; }

    public string? Multicompany { get; set; }

    /// <summary>
    /// IdZone, Price and ValueByUnit are non-nullable here too. A null in any of those columns
    /// fails the read.
    /// </summary>
    public int IdZone { get; set; }

    public string? GenZoneZone { get; set; }

    public string? GenZoneZoneCode { get; set; }

    public int? IdTypeService { get; set; }

    public string? GenTypeServiceTypeService { get; set; }

    public string? GenTypeServiceTypeServiceCode { get; set; }

    public int? IdFamily { get; set; }

    public string? GenFamilyFamily { get; set; }

    public string? GenFamilyFamilyCode { get; set; }

    public decimal Price { get; set; }

    public int? IdBrand { get; set; }

    public string? CatBrandBrand { get; set; }

    public string? CatBrandBrandCode { get; set; }

    public int? IdCatalogEquipment { get; set; }

    public string? CatCatalogEquipmentCatalogEquipment { get; set; }

    public string? CatCatalogEquipmentCatalogCode { get; set; }

    public string? CatCatalogEquipmentCodeInventory { get; set; }

    public bool? IncludesSpareparts { get; set; }

    public bool? External { get; set; }

    public bool? Workshop { get; set; }

    public int? Priority { get; set; }

    public int? Strategy { get; set; }

    public int? IdAttribute { get; set; }

    public string? CatAttributeAttribute { get; set; }

    public string? CatAttributeAttributeCode { get; set; }

    public bool ValueByUnit { get; set; }

    public double? Minimum { get; set; }

    public int? IdJobtitle { get; set; }

    public string? SegJobtitleJobtitle { get; set; }

    public string? SegJobtitleJobtitleCode { get; set; }

    public string? Cmm { get; set; }

    public string? Fee { get; set; }

    public string? FeeCode { get; set; }
}
