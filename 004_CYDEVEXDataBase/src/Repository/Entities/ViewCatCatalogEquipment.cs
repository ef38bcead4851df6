using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogEquipmentObject defines every mapped property.
/// </summary>
public class ViewCatCatalogEquipment : ViewCatCatalogEquipmentObject
{
}
