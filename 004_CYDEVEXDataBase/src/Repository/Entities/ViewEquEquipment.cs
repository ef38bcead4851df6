using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquEquipmentObject defines every mapped property.
/// </summary>
public class ViewEquEquipment : ViewEquEquipmentObject
{
}
