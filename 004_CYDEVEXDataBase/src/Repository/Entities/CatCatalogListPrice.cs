namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catcataloglistprice.
/// </summary>
public class CatCatalogListPrice : CYDEVEX.Transverse.Models.Objects.CatCatalogListPriceObject
{
    /// <summary>
    /// Gets or sets the idcatalognavigation.
    /// </summary>
    public virtual CatCatalog IdCatalogNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idlistpricenavigation.
    /// </summary>
    public virtual CatListPrice IdListPriceNavigation { get; set; }

}
