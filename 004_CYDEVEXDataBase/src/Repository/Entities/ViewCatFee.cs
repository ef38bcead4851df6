using System;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ViewCatFee
{
    /// <summary>
    /// Keyless row from view_cat_tarifa. It carries each linked zone, service type, family, brand,
    /// equipment, attribute and job title as an id plus its flattened name and code columns.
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
    /// IdZone is not nullable, so a row whose id_zona is null fails to materialize. The other link
    /// ids are nullable.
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

    /// <summary>
    /// Price is not nullable and is read from a money column.
    /// </summary>
    public decimal Price { get; set; }

    public int? IdBrand { get; set; }

    public string? CatBrandBrand { get; set; }

    public string? CatBrandBrandCode { get; set; }

    public int? IdCatalogEquipment { get; set; }

    public string? CatCatalogEquipmentCatalogEquipment { get; set; }

    public string? CatCatalogEquipmentCatalogCode { get; set; }

    public string? CatCatalogEquipmentCodeInventory { get; set; }

    /// <summary>
    /// The nine equipment attribute columns exist only in this view. ViewCatFeeBase has no such
    /// properties.
    /// </summary>
    public string? CatCatalogEquipmentAttribute1 { get; set; }

    public string? CatCatalogEquipmentAttribute2 { get; set; }

    public string? CatCatalogEquipmentAttribute3 { get; set; }

    public string? CatCatalogEquipmentAttribute4 { get; set; }

    public string? CatCatalogEquipmentAttribute5 { get; set; }

    public string? CatCatalogEquipmentAttribute6 { get; set; }

    public string? CatCatalogEquipmentAttribute7 { get; set; }

    public string? CatCatalogEquipmentAttribute8 { get; set; }

    public string? CatCatalogEquipmentAttribute9 { get; set; }

    public bool? IncludesSpareparts { get; set; }

    public bool? External { get; set; }

    public bool? Workshop { get; set; }

    public int? Priority { get; set; }

    public int? Strategy { get; set; }

    public int? IdAttribute { get; set; }

    public string? CatAttributeAttribute { get; set; }

    public string? CatAttributeAttributeCode { get; set; }

    /// <summary>
    /// ValueByUnit is not nullable, so a null valorPorUnidad in the view fails to materialize.
    /// </summary>
    public bool ValueByUnit { get; set; }

    public double? Minimum { get; set; }

    public int? IdJobtitle { get; set; }

    public string? SegJobtitleJobtitle { get; set; }

    public string? SegJobtitleJobtitleCode { get; set; }

    public string? Cmm { get; set; }

    public string? Fee { get; set; }

    public string? FeeCode { get; set; }
}
