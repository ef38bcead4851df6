/*
 * Holds a flat system record: audit fields, a system code, and the id and code of another system
 * reached through IdSystem, plus display strings.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatSystemBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string SystemCode { get; set; }
    /// <summary>
    /// IdSystem is a non-nullable int, so it reads 0 when not set and cannot hold null to mark that
    /// no system is referenced.
    /// </summary>
    public int IdSystem { get; set; }
    public string CatSystemParentSystemCode { get; set; }
    public string Cmm { get; set; }
    public string System {get;set;} = null;
    public string CatSystemParentSystem {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
