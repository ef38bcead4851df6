using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogEquipmentFullObject defines every mapped property.
/// </summary>
public class ViewCatCatalogEquipmentFull : ViewCatCatalogEquipmentFullObject
{
}
