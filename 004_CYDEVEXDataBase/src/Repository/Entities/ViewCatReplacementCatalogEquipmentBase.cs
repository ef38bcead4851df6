using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatReplacementCatalogEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewCatReplacementCatalogEquipmentBase : ViewCatReplacementCatalogEquipmentBaseObject
{
}
