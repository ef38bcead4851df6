using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatReplacementCatalogEquipmentObject defines every mapped property.
/// </summary>
public class ViewCatReplacementCatalogEquipment : ViewCatReplacementCatalogEquipmentObject
{
}
