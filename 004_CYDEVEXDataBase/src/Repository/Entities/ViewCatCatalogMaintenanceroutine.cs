using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogMaintenanceroutineObject defines every mapped property.
/// </summary>
public class ViewCatCatalogMaintenanceroutine : ViewCatCatalogMaintenanceroutineObject
{
}
