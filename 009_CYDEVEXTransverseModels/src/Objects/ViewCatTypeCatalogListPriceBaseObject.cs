/*
 * Holds a flat record linking a type catalog and a list price by id and code. It carries a
 * Percentage value along with audit fields and display strings.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatTypeCatalogListPriceBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// Percentage is a double with no range check, so negative or very large values pass through
    /// unchanged.
    /// </summary>
    public double Percentage { get; set; }
    public int IdTypeCatalog { get; set; }
    public string CatTypeCatalogTypeCatalogCode { get; set; }
    public int IdListPrice { get; set; }
    public string CatListPriceListPriceCode { get; set; }
    public string Cmm { get; set; }
    public string TypeCatalogListPrice {get;set;} = null;
    public string CatTypeCatalogTypeCatalog {get;set;} = null;
    public string CatListPriceListPrice {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
