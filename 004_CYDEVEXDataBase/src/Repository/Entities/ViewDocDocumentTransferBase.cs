using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentTransferBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentTransferBase : ViewDocDocumentTransferBaseObject
{
}
