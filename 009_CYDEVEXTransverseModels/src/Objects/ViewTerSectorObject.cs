/*
 * ViewTerSectorBaseObject and ViewTerSectorObject are two flat classes whose members match one for
 * one in name and type. They share no base type, so code that holds one cannot pass it where the
 * other is expected, and changes to one are not carried over to the other automatically.
 */
using AutoMapper;
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewTerSectorBaseObject
{
    /// <summary>
    /// Id reads 0 when unset.
    /// </summary>
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string SectorCode { get; set; }
    public string Cmm { get; set; }
    public string Sector { get; set; } = null;
    public string Multicompany { get; set; } = null;
}

public class ViewTerSectorObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string SectorCode { get; set; }
    public string Cmm { get; set; }
    public string Sector { get; set; } = null;
    public string Multicompany { get; set; } = null;
}
