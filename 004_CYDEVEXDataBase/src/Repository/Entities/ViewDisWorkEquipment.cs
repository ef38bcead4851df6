using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisWorkEquipmentObject defines every mapped property.
/// </summary>
public class ViewDisWorkEquipment : ViewDisWorkEquipmentObject
{
}
