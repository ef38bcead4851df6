using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocPrioritySubtypeDocumentObject defines every mapped property.
/// </summary>
public class ViewDocPrioritySubtypeDocument : ViewDocPrioritySubtypeDocumentObject
{
}
