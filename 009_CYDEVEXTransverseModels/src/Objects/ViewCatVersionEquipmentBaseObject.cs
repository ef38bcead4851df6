/*
 * Holds a flat equipment version record with audit fields and a version code. It also holds the id
 * and code of one catalog equipment, plus display strings that include that equipment's inventory
 * code.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatVersionEquipmentBaseObject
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
    /// <summary>
    /// Non-nullable int, so a record built without setting it shows 0 here.
    /// </summary>
    public int IdCatalogEquipment { get; set; }
    public string CatCatalogEquipmentCatalogCode { get; set; }
    public string Cmm { get; set; }
    public string VersionEquipment {get;set;} = null;
    public string CatCatalogEquipmentCatalogEquipment {get;set;} = null;
    public string CatCatalogEquipmentCodeInventory {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
