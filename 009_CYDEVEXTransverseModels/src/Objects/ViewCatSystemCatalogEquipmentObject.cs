/*
 * Widens the base link record with columns copied flat from the catalog equipment, the system and
 * the equipment version it points to, each named with that item's prefix.
 * CatVersionEquipmentIdCatalogEquipment and IdCatalogEquipment are separate properties, and the
 * class does nothing to make them agree.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatSystemCatalogEquipmentObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdCatalogEquipment { get; set; }
    /// <summary>
    /// Warranty months, warranty hours, lead time and sale price are nullable, so null keeps the
    /// not-set case apart from zero.
    /// </summary>
    public int? CatCatalogEquipmentWarrantyMonths { get; set; }
    public int? CatCatalogEquipmentWarrantyHours { get; set; }
    /// <summary>
    /// The non-nullable bools in this group default to false when nothing is assigned.
    /// </summary>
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
    public bool CatCatalogEquipmentBlockPayfor { get; set; }
    /// <summary>
    /// This is a separate property from CatCatalogEquipmentCmm, so setting one leaves the other
    /// unchanged.
    /// </summary>
    public string CatCatalogEquipmentCmm1 { get; set; }
    public int IdSystem { get; set; }
    public string CatSystemSystemCode { get; set; }
    /// <summary>
    /// This is a separate property from IdSystem on this record; nothing ties the two values
    /// together.
    /// </summary>
    public int CatSystemIdSystem { get; set; }
    public string CatSystemCmm { get; set; }
    public int IdVersionEquipment { get; set; }
    public string CatVersionEquipmentVersionEquipmentCode { get; set; }
    public int CatVersionEquipmentIdCatalogEquipment { get; set; }
    public string CatVersionEquipmentCmm { get; set; }
    public string Cmm { get; set; }
    public string SystemCatalogEquipment {get;set;} = null;
    public string CatCatalogEquipmentCatalogEquipment {get;set;} = null;
    public string CatCatalogEquipmentCodeInventory {get;set;} = null;
    /// <summary>
    /// Description appears only in this wider shape and not in
    /// ViewCatSystemCatalogEquipmentBaseObject.
    /// </summary>
    public string CatCatalogEquipmentDescription {get;set;} = null;
    public string CatSystemSystem {get;set;} = null;
    public string CatVersionEquipmentVersionEquipment {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
