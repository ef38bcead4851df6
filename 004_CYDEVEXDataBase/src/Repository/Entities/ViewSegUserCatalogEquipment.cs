using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegUserCatalogEquipmentObject defines every mapped property.
/// </summary>
public class ViewSegUserCatalogEquipment : ViewSegUserCatalogEquipmentObject
{
}
