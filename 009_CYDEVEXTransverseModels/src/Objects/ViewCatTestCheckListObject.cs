/*
 * Declares the same properties, in the same order and with the same types, as
 * ViewCatTestCheckListBaseObject. The two are still unrelated types, so one can only be turned
 * into the other by copying each property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatTestCheckListObject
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
    public bool Alive { get; set; }
    public string Cmm { get; set; }
    public string TestCheckList {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
