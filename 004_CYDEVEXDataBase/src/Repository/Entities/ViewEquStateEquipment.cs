using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquStateEquipmentObject defines every mapped property.
/// </summary>
public class ViewEquStateEquipment : ViewEquStateEquipmentObject
{
}
