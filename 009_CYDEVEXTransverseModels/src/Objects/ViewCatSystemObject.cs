/*
 * Holds the same system fields as ViewCatSystemBaseObject plus two columns copied from the system
 * under the CatSystemParent prefix: its IdSystem and its Cmm.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatSystemObject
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
    public int IdSystem { get; set; }
    public string CatSystemParentSystemCode { get; set; }
    /// <summary>
    /// Non-nullable int, so it reads 0 when no value is supplied.
    /// </summary>
    public int CatSystemParentIdSystem { get; set; }
    public string CatSystemParentCmm { get; set; }
    public string Cmm { get; set; }
    public string System {get;set;} = null;
    public string CatSystemParentSystem {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
