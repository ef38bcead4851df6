using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatVersionEquipmentDetailMaintenanceroutineObject defines every mapped property.
/// </summary>
public class CatVersionEquipmentDetailMaintenanceroutine : CatVersionEquipmentDetailMaintenanceroutineObject
{
}
