/*
 * Widens the routine detail and equipment version link with columns copied flat from both. From
 * the detail it takes the amounts, order, and the catalog, checklist, system and parent ids. From
 * the version it takes the catalog equipment id and Cmm. The detail columns match those in
 * ViewCatSupportActivityObject by name and type, yet the two classes share no type.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatVersionEquipmentDetailMaintenanceroutineObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdDetailMaintenanceroutine { get; set; }
    public string CatDetailMaintenanceroutineDetailMaintenanceroutineCode { get; set; }
    /// <summary>
    /// The standard and tropicalized amounts are doubles, so sums of them can carry binary rounding
    /// error.
    /// </summary>
    public double CatDetailMaintenanceroutineAmountStandard { get; set; }
    public int CatDetailMaintenanceroutineOrder { get; set; }
    public double CatDetailMaintenanceroutineAmountTropicalized { get; set; }
    public int CatDetailMaintenanceroutineIdCatalog { get; set; }
    public int CatDetailMaintenanceroutineIdCatalogMaintenanceroutine { get; set; }
    public int CatDetailMaintenanceroutineIdTestCheckList { get; set; }
    public int CatDetailMaintenanceroutineIdSystem { get; set; }
    /// <summary>
    /// Non-nullable int, so it cannot hold null and reads 0 if it is never set.
    /// </summary>
    public int CatDetailMaintenanceroutineIdDetailMaintenanceroutineParent { get; set; }
    public string CatDetailMaintenanceroutineCmm { get; set; }
    public int IdVersionEquipment { get; set; }
    public string CatVersionEquipmentVersionEquipmentCode { get; set; }
    public int CatVersionEquipmentIdCatalogEquipment { get; set; }
    public string CatVersionEquipmentCmm { get; set; }
    public string Cmm { get; set; }
    public string VersionEquipmentDetailMaintenanceroutine {get;set;} = null;
    public string CatDetailMaintenanceroutineDetailMaintenanceroutine {get;set;} = null;
    public string CatVersionEquipmentVersionEquipment {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
