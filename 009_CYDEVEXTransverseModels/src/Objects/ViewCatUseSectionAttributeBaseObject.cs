/*
 * Holds a flat use section attribute record with audit fields, a code, a Cmm string and two
 * display strings, and has no behavior of its own.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatUseSectionAttributeBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    /// <summary>
    /// DateTime is not nullable here, so an unset date reads as DateTime.MinValue.
    /// </summary>
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string UseSectionAttributeCode { get; set; }
    public string Cmm { get; set; }
    public string UseSectionAttribute {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
