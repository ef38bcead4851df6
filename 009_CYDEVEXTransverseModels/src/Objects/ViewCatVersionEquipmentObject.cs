/*
 * Holds the equipment version record of the base shape, widened with columns copied from its
 * catalog equipment: warranty, DriveHorometer, brand id, sale price, lead time, family, subtype,
 * unit, tax and description. These columns match the catalog equipment columns in
 * ViewCatSystemCatalogEquipmentObject by name and type, yet the two classes are unrelated.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatVersionEquipmentObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string VersionEquipmentCode { get; set; }
    public int IdCatalogEquipment { get; set; }
    /// <summary>
    /// The nullable warranty, price and lead time values keep not-set apart from zero, so callers
    /// must handle null before doing arithmetic.
    /// </summary>
    public int? CatCatalogEquipmentWarrantyMonths { get; set; }
    public int? CatCatalogEquipmentWarrantyHours { get; set; }
    public bool CatCatalogEquipmentDriveHorometer { get; set; }
    public int CatCatalogEquipmentIdBrand { get; set; }
    public string CatCatalogEquipmentCmm { get; set; }
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public decimal? CatCatalogEquipmentPriceSale { get; set; }
    public int? CatCatalogEquipmentTimeLead { get; set; }
    public bool CatCatalogEquipmentIsNational { get; set; }
    public int CatCatalogEquipmentIdFamily { get; set; }
    public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
    public int CatCatalogEquipmentIdUnit { get; set; }
    public int CatCatalogEquipmentIdTax { get; set; }
    /// <summary>
    /// The plain bools in this group default to false when they are not set.
    /// </summary>
    public bool CatCatalogEquipmentBlockPayfor { get; set; }
    public string CatCatalogEquipmentCmm1 { get; set; }
    public string Cmm { get; set; }
    public string VersionEquipment {get;set;} = null;
    public string CatCatalogEquipmentCatalogEquipment {get;set;} = null;
    public string CatCatalogEquipmentCodeInventory {get;set;} = null;
    public string CatCatalogEquipmentDescription {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
