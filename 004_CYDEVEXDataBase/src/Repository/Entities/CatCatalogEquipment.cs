using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catcatalogequipment.
/// </summary>
public class CatCatalogEquipment : CYDEVEX.Transverse.Models.Objects.CatCatalogEquipmentObject
{
    /// <summary>
    /// Gets or sets the catcatalogequipmentcatalogmaintenanceroutine.
    /// </summary>
    public virtual ICollection<CatCatalogEquipmentCatalogMaintenanceroutine> CatCatalogEquipmentCatalogMaintenanceroutine { get; set; } = new List<CatCatalogEquipmentCatalogMaintenanceroutine>();

    /// <summary>
    /// Gets or sets the catcatalogequipmenttestchecklist.
    /// </summary>
    public virtual ICollection<CatCatalogEquipmentTestCheckList> CatCatalogEquipmentTestCheckList { get; set; } = new List<CatCatalogEquipmentTestCheckList>();

    /// <summary>
    /// Gets or sets the catpositionidcatalogequipmentcomponentnavigation.
    /// </summary>
    public virtual ICollection<CatPosition> CatPositionIdCatalogEquipmentComponentNavigation { get; set; } = new List<CatPosition>();

    /// <summary>
    /// Gets or sets the catpositionidcatalogequipmentequipmentnavigation.
    /// </summary>
    public virtual ICollection<CatPosition> CatPositionIdCatalogEquipmentEquipmentNavigation { get; set; } = new List<CatPosition>();

    /// <summary>
    /// Gets or sets the catreplacementcatalogequipment.
    /// </summary>
    public virtual ICollection<CatReplacementCatalogEquipment> CatReplacementCatalogEquipment { get; set; } = new List<CatReplacementCatalogEquipment>();

    /// <summary>
    /// Gets or sets the catsystemcatalogequipment.
    /// </summary>
    public virtual ICollection<CatSystemCatalogEquipment> CatSystemCatalogEquipment { get; set; } = new List<CatSystemCatalogEquipment>();

    /// <summary>
    /// Inverse of CatFee.IdCatalogEquipmentNavigation. A fee points at one catalog equipment, and
    /// each catalog equipment can have many fees.
    /// </summary>
    public virtual ICollection<CatFee> CatFee { get; set; } = new List<CatFee>();
    /// <summary>
    /// Versions of this catalog equipment. It starts as an empty list so callers can add to it
    /// without a null check.
    /// </summary>
    public virtual ICollection<CatVersionEquipment> CatVersionEquipment { get; set; } = new List<CatVersionEquipment>();
    /// <summary>
    /// Failure analyses recorded for this catalog equipment. It is empty until it is loaded.
    /// </summary>
    public virtual ICollection<EquAnalysisFailure> EquAnalysisFailure { get; set; } = new List<EquAnalysisFailure>();
    /// <summary>
    /// Equipment units of this catalog entry. It is empty until it is loaded or added to.
    /// </summary>
    public virtual ICollection<EquEquipment> EquEquipment { get; set; } = new List<EquEquipment>();
    /// <summary>
    /// Form links for this catalog equipment. It is empty until it is loaded.
    /// </summary>
    public virtual ICollection<GenFormCatalogEquipment> GenFormCatalogEquipment { get; set; } = new List<GenFormCatalogEquipment>();
    /// <summary>
    /// User links for this catalog equipment. It is empty until it is loaded.
    /// </summary>
    public virtual ICollection<SegUserCatalogEquipment> SegUserCatalogEquipment { get; set; } = new List<SegUserCatalogEquipment>();
    /// <summary>
    /// Gets or sets the idbrandnavigation.
    /// </summary>
    public virtual CatBrand IdBrandNavigation { get; set; }
}
