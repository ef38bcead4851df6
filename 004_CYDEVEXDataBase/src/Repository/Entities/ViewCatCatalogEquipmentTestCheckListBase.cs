using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogEquipmentTestCheckListBaseObject defines every mapped property.
/// </summary>
public class ViewCatCatalogEquipmentTestCheckListBase : ViewCatCatalogEquipmentTestCheckListBaseObject
{
}
