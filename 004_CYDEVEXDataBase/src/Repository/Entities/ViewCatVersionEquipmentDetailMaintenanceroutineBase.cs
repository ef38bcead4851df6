using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject defines every mapped property.
/// </summary>
public class ViewCatVersionEquipmentDetailMaintenanceroutineBase : ViewCatVersionEquipmentDetailMaintenanceroutineBaseObject
{
}
