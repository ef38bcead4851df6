/*
 * Matches ViewCatTypeReplacementBaseObject member for member without sharing a base type, so a
 * field added to one must also be added to the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatTypeReplacementObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    /// <summary>
    /// The audit ids and dates are value types, so an unset record shows 0 and DateTime.MinValue
    /// rather than null.
    /// </summary>
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string TypeReplacementCode { get; set; }
    public string Cmm { get; set; }
    public string TypeReplacement {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
