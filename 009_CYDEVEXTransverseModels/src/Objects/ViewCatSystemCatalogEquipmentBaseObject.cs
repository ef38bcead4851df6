/*
 * Holds a flat record linking three items by id and code: a catalog equipment, a system and an
 * equipment version. It also carries audit fields and display strings that start as null, and it
 * has no check that each id agrees with its code.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatSystemCatalogEquipmentBaseObject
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
    /// Each of the three link ids is a non-nullable int that stays 0 until it is assigned.
    /// </summary>
    public int IdCatalogEquipment { get; set; }
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public int IdSystem { get; set; }
    public string CatSystemSystemCode { get; set; }
    public int IdVersionEquipment { get; set; }
    public string CatVersionEquipmentVersionEquipmentCode { get; set; }
    public string Cmm { get; set; }
    public string SystemCatalogEquipment {get;set;} = null;
    public string CatCatalogEquipmentCatalogEquipment {get;set;} = null;
    public string CatCatalogEquipmentCodeInventory {get;set;} = null;
    public string CatSystemSystem {get;set;} = null;
    public string CatVersionEquipmentVersionEquipment {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
