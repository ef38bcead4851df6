using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenFormCatalogEquipmentObject defines every mapped property.
/// </summary>
public class ViewGenFormCatalogEquipment : ViewGenFormCatalogEquipmentObject
{
}
