/*
 * ViewTerJobtitleContactBaseObject and ViewTerJobtitleContactObject are two flat shapes with
 * identical members, names and types. Neither derives from the other, so turning one into the
 * other means copying each member, and a member added to one appears in the other only if it is
 * added there by hand.
 */
using AutoMapper;
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewTerJobtitleContactBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// These dates are not nullable and read DateTime.MinValue when unset.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string JobtitleContactCode { get; set; }
    public string Cmm { get; set; }
    public string JobtitleContact { get; set; } = null;
    public string Multicompany { get; set; } = null;
}

public class ViewTerJobtitleContactObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string JobtitleContactCode { get; set; }
    public string Cmm { get; set; }
    public string JobtitleContact { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
