using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogMaintenanceroutineFullObject defines every mapped property.
/// </summary>
public class ViewCatCatalogMaintenanceroutineFull : ViewCatCatalogMaintenanceroutineFullObject
{
}
