using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatVersionEquipmentDetailMaintenanceroutineObject defines every mapped property.
/// </summary>
public class ViewCatVersionEquipmentDetailMaintenanceroutine : ViewCatVersionEquipmentDetailMaintenanceroutineObject
{
}
