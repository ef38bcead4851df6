using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogEquipmentAttributeObject defines every mapped property.
/// </summary>
public class ViewCatCatalogEquipmentAttribute : ViewCatCatalogEquipmentAttributeObject
{
}
