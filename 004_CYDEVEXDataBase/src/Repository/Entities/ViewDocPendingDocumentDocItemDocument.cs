using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocPendingDocumentDocItemDocumentObject defines every mapped property.
/// </summary>
public class ViewDocPendingDocumentDocItemDocument : ViewDocPendingDocumentDocItemDocumentObject
{
}
