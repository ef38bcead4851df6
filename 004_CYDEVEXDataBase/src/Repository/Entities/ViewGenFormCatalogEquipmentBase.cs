using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenFormCatalogEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewGenFormCatalogEquipmentBase : ViewGenFormCatalogEquipmentBaseObject
{
}
