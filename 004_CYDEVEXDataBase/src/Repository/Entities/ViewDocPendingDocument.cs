using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocPendingDocumentObject defines every mapped property.
/// </summary>
public class ViewDocPendingDocument : ViewDocPendingDocumentObject
{
}
