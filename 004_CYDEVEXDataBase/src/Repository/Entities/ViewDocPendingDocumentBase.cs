using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocPendingDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocPendingDocumentBase : ViewDocPendingDocumentBaseObject
{
}
