using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectDeliverableObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectDeliverable : ViewDocDocumentProjectDeliverableObject
{
}
