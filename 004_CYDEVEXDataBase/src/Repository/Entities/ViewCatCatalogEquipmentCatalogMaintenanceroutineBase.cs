using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogEquipmentCatalogMaintenanceroutineBase : ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseObject
{
}
