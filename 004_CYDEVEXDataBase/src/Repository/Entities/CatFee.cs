using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catfee.
/// </summary>
public class CatFee : CYDEVEX.Transverse.Models.Objects.CatFeeObject
{
    /// <summary>
    /// Gets or sets the catfeerange.
    /// </summary>
    public virtual ICollection<CatFeeRange> CatFeeRange { get; set; } = new List<CatFeeRange>();

    /// <summary>
    /// Gets or sets the idattributenavigation.
    /// </summary>
    public virtual CatAttribute IdAttributeNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idjobtitlenavigation.
    /// </summary>
    public virtual SegJobtitle IdJobtitleNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idcatalogequipmentnavigation.
    /// </summary>
    public virtual CatCatalogEquipment IdCatalogEquipmentNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idfamilynavigation.
    /// </summary>
    public virtual GenFamily IdFamilyNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idbrandnavigation.
    /// </summary>
    public virtual CatBrand IdBrandNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idtypeservicenavigation.
    /// </summary>
    public virtual GenTypeService IdTypeServiceNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idzonenavigation.
    /// </summary>
    public virtual GenZone IdZoneNavigation { get; set; }

}
