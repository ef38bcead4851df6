namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Represents an catcatalogequipmentcatalogmaintenanceroutine.
/// </summary>
public class CatCatalogEquipmentCatalogMaintenanceroutine : CYDEVEX.Transverse.Models.Objects.CatCatalogEquipmentCatalogMaintenanceroutineObject
{
    /// <summary>
    /// Gets or sets the idcatalogequipmentnavigation.
    /// </summary>
    public virtual CatCatalogEquipment IdCatalogEquipmentNavigation { get; set; }

    /// <summary>
    /// Gets or sets the idcatalogmaintenanceroutinenavigation.
    /// </summary>
    public virtual CatCatalogMaintenanceroutine IdCatalogMaintenanceroutineNavigation { get; set; }

}
