using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatReplacementCatalogEquipmentObject defines every mapped property.
/// </summary>
public class CatReplacementCatalogEquipment : CatReplacementCatalogEquipmentObject
{
}
