using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatVersionEquipmentObject defines every mapped property.
/// </summary>
public class CatVersionEquipment : CatVersionEquipmentObject
{
}
