using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatVersionEquipmentObject defines every mapped property.
/// </summary>
public class ViewCatVersionEquipment : ViewCatVersionEquipmentObject
{
}
