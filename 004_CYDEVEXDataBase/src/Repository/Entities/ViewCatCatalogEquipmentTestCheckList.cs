using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatCatalogEquipmentTestCheckListObject defines every mapped property.
/// </summary>
public class ViewCatCatalogEquipmentTestCheckList : ViewCatCatalogEquipmentTestCheckListObject
{
}
