/*
 * Adds to the type catalog and list price link columns copied flat from both linked items. From
 * the type catalog it takes the two Affects flags and Cmm. From the list price it takes the
 * discount percentage, the privacy flag, the currency id, the purchase flag and Cmm.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatTypeCatalogListPriceObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public double Percentage { get; set; }
    public int IdTypeCatalog { get; set; }
    public string CatTypeCatalogTypeCatalogCode { get; set; }
    public bool CatTypeCatalogAffectsInventory { get; set; }
    public bool CatTypeCatalogAffectsProduction { get; set; }
    public string CatTypeCatalogCmm { get; set; }
    public int IdListPrice { get; set; }
    public string CatListPriceListPriceCode { get; set; }
    /// <summary>
    /// This value and Percentage above are both doubles held side by side, and no code here
    /// combines them.
    /// </summary>
    public double CatListPricePercentageDiscount { get; set; }
    public bool CatListPriceIsPrivate { get; set; }
    public int CatListPriceIdCurrency { get; set; }
    /// <summary>
    /// Nullable, unlike CatListPriceIsPrivate, so null is distinct from false.
    /// </summary>
    public bool? CatListPriceForPurchase { get; set; }
    public string CatListPriceCmm { get; set; }
    public string Cmm { get; set; }
    public string TypeCatalogListPrice {get;set;} = null;
    public string CatTypeCatalogTypeCatalog {get;set;} = null;
    public string CatListPriceListPrice {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
