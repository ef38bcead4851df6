using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DisWorkEquipmentObject defines every mapped property.
/// </summary>
public class DisWorkEquipment : DisWorkEquipmentObject
{
}
