/*
 * Holds a flat record that pairs a test checklist with an attribute by id and code. It also
 * carries an Order position, audit fields and display strings.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatTestCheckListAttributeBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public int IdTestCheckList { get; set; }
    public string CatTestCheckListTestCheckListCode { get; set; }
    public int IdAttribute { get; set; }
    public string CatAttributeAttributeCode { get; set; }
    /// <summary>
    /// Order is a plain int that defaults to 0. Nothing here keeps it unique within a checklist, so
    /// any sorting is left to the caller.
    /// </summary>
    public int Order { get; set; }
    public string Cmm { get; set; }
    public string TestCheckListAttribute {get;set;} = null;
    public string CatTestCheckListTestCheckList {get;set;} = null;
    public string CatAttributeAttribute {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
