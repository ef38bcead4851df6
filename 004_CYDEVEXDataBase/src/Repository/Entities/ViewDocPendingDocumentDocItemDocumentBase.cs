using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocPendingDocumentDocItemDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocPendingDocumentDocItemDocumentBase : ViewDocPendingDocumentDocItemDocumentBaseObject
{
}
