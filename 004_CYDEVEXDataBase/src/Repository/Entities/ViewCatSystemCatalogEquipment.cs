using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatSystemCatalogEquipmentObject defines every mapped property.
/// </summary>
public class ViewCatSystemCatalogEquipment : ViewCatSystemCatalogEquipmentObject
{
}
