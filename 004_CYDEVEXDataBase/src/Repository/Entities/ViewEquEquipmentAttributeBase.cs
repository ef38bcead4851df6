using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquEquipmentAttributeBaseObject defines every mapped property.
/// </summary>
public class ViewEquEquipmentAttributeBase : ViewEquEquipmentAttributeBaseObject
{
}
