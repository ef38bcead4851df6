using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegUserCatalogEquipmentBaseObject defines every mapped property.
/// </summary>
public class ViewSegUserCatalogEquipmentBase : ViewSegUserCatalogEquipmentBaseObject
{
}
