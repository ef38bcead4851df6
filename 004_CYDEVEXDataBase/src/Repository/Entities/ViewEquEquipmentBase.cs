using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewEquEquipmentBase : ViewEquEquipmentBaseObject
{
}
