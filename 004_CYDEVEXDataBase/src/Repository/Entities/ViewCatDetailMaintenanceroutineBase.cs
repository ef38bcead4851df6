using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatDetailMaintenanceroutineBaseObject defines every mapped property.
/// </summary>
public class ViewCatDetailMaintenanceroutineBase : ViewCatDetailMaintenanceroutineBaseObject
{
}
