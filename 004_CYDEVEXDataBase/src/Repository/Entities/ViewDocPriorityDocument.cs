using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocPriorityDocumentObject defines every mapped property.
/// </summary>
public class ViewDocPriorityDocument : ViewDocPriorityDocumentObject
{
}
