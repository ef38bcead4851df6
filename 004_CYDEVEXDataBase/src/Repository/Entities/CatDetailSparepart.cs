namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catdetailsparepart.
/// </summary>
public class CatDetailSparepart : CYDEVEX.Transverse.Models.Objects.CatDetailSparepartObject
{
    /// <summary>
    /// Gets or sets the idcatalogsparepartsonnavigation.
    /// </summary>
    public virtual CatCatalogSparepart IdCatalogSparepartSonNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idcatalogsparepartnavigation.
    /// </summary>
    public virtual CatCatalogSparepart IdCatalogSparepartNavigation { get; set; }

}
