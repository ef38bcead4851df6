using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatDetailMaintenanceroutineObject defines every mapped property.
/// </summary>
public class ViewCatDetailMaintenanceroutine : ViewCatDetailMaintenanceroutineObject
{
}
