using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatSystemCatalogEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewCatSystemCatalogEquipmentBase : ViewCatSystemCatalogEquipmentBaseObject
{
}
