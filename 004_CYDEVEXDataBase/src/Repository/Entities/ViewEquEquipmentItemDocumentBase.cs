using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquEquipmentItemDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewEquEquipmentItemDocumentBase : ViewEquEquipmentItemDocumentBaseObject
{
}
