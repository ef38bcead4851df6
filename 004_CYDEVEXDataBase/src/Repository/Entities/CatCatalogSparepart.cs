using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catcatalogsparepart.
/// </summary>
public class CatCatalogSparepart : CYDEVEX.Transverse.Models.Objects.CatCatalogSparepartObject
{
    /// <summary>
    /// Gets or sets the catdetailsparepartidcatalogsparepartsonnavigation.
    /// </summary>
    public virtual ICollection<CatDetailSparepart> CatDetailSparepartIdCatalogSparepartSonNavigation { get; set; } = new List<CatDetailSparepart>();

    /// <summary>
    /// Gets or sets the catdetailsparepartidcatalogsparepartnavigation.
    /// </summary>
    public virtual ICollection<CatDetailSparepart> CatDetailSparepartIdCatalogSparepartNavigation { get; set; } = new List<CatDetailSparepart>();

    /// <summary>
    /// Gets or sets the catreplacementidcatalogsparepart1navigation.
    /// </summary>
    public virtual ICollection<CatReplacement> CatReplacementIdCatalogSparepart1Navigation { get; set; } = new List<CatReplacement>();

    /// <summary>
    /// Gets or sets the catreplacementidcatalogsparepartnavigation.
    /// </summary>
    public virtual ICollection<CatReplacement> CatReplacementIdCatalogSparepartNavigation { get; set; } = new List<CatReplacement>();

    /// <summary>
    /// Gets or sets the idbrandnavigation.
    /// </summary>
    public virtual CatBrand IdBrandNavigation { get; set; }
}
