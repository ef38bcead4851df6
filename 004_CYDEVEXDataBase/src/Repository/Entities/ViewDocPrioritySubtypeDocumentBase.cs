using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocPrioritySubtypeDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocPrioritySubtypeDocumentBase : ViewDocPrioritySubtypeDocumentBaseObject
{
}
