/*
 * Has the same properties, in the same order and types, as ViewCatTypeCatalogBaseObject. The two
 * classes are unrelated, so converting between them means copying each property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatTypeCatalogObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string TypeCatalogCode { get; set; }
    /// <summary>
    /// Defaults to false when not assigned, as AffectsProduction does.
    /// </summary>
    public bool AffectsInventory { get; set; }
    public bool AffectsProduction { get; set; }
    public string Cmm { get; set; }
    public string TypeCatalog {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
