using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquEquipmentItemDocumentObject defines every mapped property.
/// </summary>
public class ViewEquEquipmentItemDocument : ViewEquEquipmentItemDocumentObject
{
}
