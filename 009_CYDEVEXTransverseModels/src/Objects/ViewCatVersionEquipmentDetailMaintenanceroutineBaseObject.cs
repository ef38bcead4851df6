/*
 * Holds a flat record linking a routine detail with an equipment version by id and code. It also
 * carries audit fields, three display strings and Multicompany, all of which start as null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject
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
    /// Both link ids are plain ints that default to 0, and nothing here checks that they refer to
    /// existing records.
    /// </summary>
    public int IdDetailMaintenanceroutine { get; set; }
    public string CatDetailMaintenanceroutineDetailMaintenanceroutineCode { get; set; }
    public int IdVersionEquipment { get; set; }
    public string CatVersionEquipmentVersionEquipmentCode { get; set; }
    public string Cmm { get; set; }
    public string VersionEquipmentDetailMaintenanceroutine {get;set;} = null;
    public string CatDetailMaintenanceroutineDetailMaintenanceroutine {get;set;} = null;
    public string CatVersionEquipmentVersionEquipment {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
