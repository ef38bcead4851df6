/*
 * Holds a flat test checklist record with audit fields, a code, an Alive flag, a Cmm string and
 * two display strings that start as null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatTestCheckListBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string TestCheckListCode { get; set; }
    /// <summary>
    /// Plain bool, so an unset value reads as false.
    /// </summary>
    public bool Alive { get; set; }
    public string Cmm { get; set; }
    public string TestCheckList {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
