using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatSystemCatalogEquipmentObject defines every mapped property.
/// </summary>
public class CatSystemCatalogEquipment : CatSystemCatalogEquipmentObject
{
}
