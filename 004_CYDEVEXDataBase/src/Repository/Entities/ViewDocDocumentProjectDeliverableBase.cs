using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectDeliverableBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectDeliverableBase : ViewDocDocumentProjectDeliverableBaseObject
{
}
