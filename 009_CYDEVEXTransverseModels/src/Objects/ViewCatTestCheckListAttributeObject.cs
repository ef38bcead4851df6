/*
 * Holds the checklist-attribute pairing of the base shape plus columns copied flat from the
 * checklist (Alive, Cmm) and from the attribute (IdUnit, Cmm). It is a separate class from the
 * base shape, so any change to the shared fields has to be made in both.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatTestCheckListAttributeObject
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
    public bool CatTestCheckListAlive { get; set; }
    public string CatTestCheckListCmm { get; set; }
    public int IdAttribute { get; set; }
    public string CatAttributeAttributeCode { get; set; }
    public int CatAttributeIdUnit { get; set; }
    public string CatAttributeCmm { get; set; }
    /// <summary>
    /// Order defaults to 0 when unset, and ties between attributes are not resolved here.
    /// </summary>
    public int Order { get; set; }
    public string Cmm { get; set; }
    public string TestCheckListAttribute {get;set;} = null;
    public string CatTestCheckListTestCheckList {get;set;} = null;
    public string CatAttributeAttribute {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
