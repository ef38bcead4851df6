using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentWorkorderScheduledObject defines every mapped property.
/// </summary>
public class ViewDocDocumentWorkorderScheduled : ViewDocDocumentWorkorderScheduledObject
{
}
