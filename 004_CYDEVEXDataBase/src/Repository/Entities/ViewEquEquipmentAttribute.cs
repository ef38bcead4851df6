using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquEquipmentAttributeObject defines every mapped property.
/// </summary>
public class ViewEquEquipmentAttribute : ViewEquEquipmentAttributeObject
{
}
