using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocPriorityDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocPriorityDocumentBase : ViewDocPriorityDocumentBaseObject
{
}
