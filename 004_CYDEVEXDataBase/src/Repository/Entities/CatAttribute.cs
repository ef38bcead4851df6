/*
 * Adds navigation properties to CatAttributeObject: collections of the records that point to one
 * attribute, each starting as an empty list, plus a single reference to its unit.
 */
using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catattribute.
/// </summary>
public class CatAttribute : CYDEVEX.Transverse.Models.Objects.CatAttributeObject
{
    /// <summary>
    /// Gets or sets the catattributeoptionattribute.
    /// </summary>
    public virtual ICollection<CatAttributeOptionAttribute> CatAttributeOptionAttribute { get; set; } = new List<CatAttributeOptionAttribute>();
    /// <summary>
    /// Starting as an empty list lets callers add to or loop over it on a new attribute without a
    /// null check.
    /// </summary>
    public virtual ICollection<CatTestCheckListAttribute> CatTestCheckListAttribute { get; set; } =
	    new List<CatTestCheckListAttribute>();
    public virtual ICollection<CatFee> CatFee { get; set; } = new List<CatFee>();
    public virtual ICollection<DocDocumentAttribute> DocDocumentAttribute { get; set; } = new List<DocDocumentAttribute>();
    public virtual ICollection<EquEquipmentAttribute> EquEquipmentAttribute { get; set; } = new List<EquEquipmentAttribute>();
    public virtual ICollection<EquOptionAttribute> EquOptionAttribute { get; set; } = new List<EquOptionAttribute>();
    /// <summary>
    /// Like the collections above, one attribute can be linked to many of these rows.
    /// </summary>
    public virtual ICollection<GenDetailForm> GenDetailForm { get; set; } = new List<GenDetailForm>();
    /// <summary>
    /// Gets or sets the idunitnavigation.
    /// </summary>
    public virtual GenUnit IdUnitNavigation { get; set; }
}
