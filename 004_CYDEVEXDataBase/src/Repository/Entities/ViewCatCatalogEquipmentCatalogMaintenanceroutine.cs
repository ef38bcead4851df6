using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogEquipmentCatalogMaintenanceroutineObject defines every mapped property.
/// </summary>
public class ViewCatCatalogEquipmentCatalogMaintenanceroutine : ViewCatCatalogEquipmentCatalogMaintenanceroutineObject
{
}
