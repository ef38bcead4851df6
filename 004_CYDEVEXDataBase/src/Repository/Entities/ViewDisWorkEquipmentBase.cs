using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisWorkEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewDisWorkEquipmentBase : ViewDisWorkEquipmentBaseObject
{
}
