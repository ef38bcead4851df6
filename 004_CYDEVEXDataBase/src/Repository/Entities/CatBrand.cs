using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catbrand.
/// </summary>
public class CatBrand : CYDEVEX.Transverse.Models.Objects.CatBrandObject
{
    /// <summary>
    /// Gets or sets the catcatalogequipment.
    /// </summary>
    public virtual ICollection<CatCatalogEquipment> CatCatalogEquipment { get; set; } = new List<CatCatalogEquipment>();

    /// <summary>
    /// Gets or sets the catcatalogsparepart.
    /// </summary>
    public virtual ICollection<CatCatalogSparepart> CatCatalogSparepart { get; set; } = new List<CatCatalogSparepart>();

    /// <summary>
    /// Inverse of CatFee.IdBrandNavigation. Fees that point at this brand are collected here when
    /// loaded.
    /// </summary>
    public virtual ICollection<CatFee> CatFee { get; set; } = new List<CatFee>();
    /// <summary>
    /// Gets or sets the idthirdmakernavigation.
    /// </summary>
    public virtual TerThird IdThirdMakerNavigation { get; set; }
}
