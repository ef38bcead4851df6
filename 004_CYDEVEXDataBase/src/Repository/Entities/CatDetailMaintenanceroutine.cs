using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catdetailmaintenanceroutine.
/// </summary>
public class CatDetailMaintenanceroutine : CYDEVEX.Transverse.Models.Objects.CatDetailMaintenanceroutineObject
{
    /// <summary>
    /// Gets or sets the catsupportactivity.
    /// </summary>
    public virtual ICollection<CatSupportActivity> CatSupportActivity { get; set; } = new List<CatSupportActivity>();

    /// <summary>
    /// Gets or sets the catversionequipmentdetailmaintenanceroutine.
    /// </summary>
    public virtual ICollection<CatVersionEquipmentDetailMaintenanceroutine> CatVersionEquipmentDetailMaintenanceroutine { get; set; } = new List<CatVersionEquipmentDetailMaintenanceroutine>();

    /// <summary>
    /// Gets or sets the inverseiddetailmaintenanceroutineparentnavigation.
    /// </summary>
    public virtual ICollection<CatDetailMaintenanceroutine> InverseIdDetailMaintenanceroutineParentNavigation { get; set; } = new List<CatDetailMaintenanceroutine>();

    /// <summary>
    /// Gets or sets the idcatalognavigation.
    /// </summary>
    public virtual CatCatalog IdCatalogNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idcatalogmaintenanceroutinenavigation.
    /// </summary>
    public virtual CatCatalogMaintenanceroutine IdCatalogMaintenanceroutineNavigation { get; set; }

    /// <summary>
    /// Gets or sets the iddetailmaintenanceroutineparentnavigation.
    /// </summary>
    public virtual CatDetailMaintenanceroutine IdDetailMaintenanceroutineParentNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idtestchecklistnavigation.
    /// </summary>
    public virtual CatTestCheckList IdTestCheckListNavigation { get; set; }

    /// <summary>
    /// System this routine detail belongs to. It is null unless it is loaded or assigned, so code
    /// should check it before reading from it.
    /// </summary>
    public virtual CatSystem IdSystemNavigation { get; set; }
}
