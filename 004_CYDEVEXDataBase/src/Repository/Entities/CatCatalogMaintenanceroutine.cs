using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatCatalogMaintenanceroutineObject defines every mapped property.
/// </summary>
public class CatCatalogMaintenanceroutine : CatCatalogMaintenanceroutineObject
{
}
