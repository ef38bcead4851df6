using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquStateEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewEquStateEquipmentBase : ViewEquStateEquipmentBaseObject
{
}
