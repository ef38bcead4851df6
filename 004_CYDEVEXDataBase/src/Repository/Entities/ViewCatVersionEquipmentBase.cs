using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatVersionEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewCatVersionEquipmentBase : ViewCatVersionEquipmentBaseObject
{
}
