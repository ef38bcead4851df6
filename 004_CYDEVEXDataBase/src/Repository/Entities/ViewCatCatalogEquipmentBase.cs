using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogEquipmentBase : ViewCatCatalogEquipmentBaseObject
{
}
