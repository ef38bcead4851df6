/*
 * ViewTerNatureThirdBaseObject and ViewTerNatureThirdObject are flat, behaviour-free classes with
 * exactly the same members and types. Because neither inherits from the other, a value of one
 * cannot stand in for the other, and converting between them means copying member by member.
 */
using AutoMapper;
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewTerNatureThirdBaseObject
{
    /// <summary>
    /// Id is a plain int, so a row built without one reads 0.
    /// </summary>
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string NatureThirdCode { get; set; }
    public string Cmm { get; set; }
    public string NatureThird { get; set; } = null;
    public string Multicompany { get; set; } = null;
}

public class ViewTerNatureThirdObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string NatureThirdCode { get; set; }
    public string Cmm { get; set; }
    public string NatureThird { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
