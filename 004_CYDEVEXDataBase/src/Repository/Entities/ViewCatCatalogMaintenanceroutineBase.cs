using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogMaintenanceroutineBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogMaintenanceroutineBase : ViewCatCatalogMaintenanceroutineBaseObject
{
}
