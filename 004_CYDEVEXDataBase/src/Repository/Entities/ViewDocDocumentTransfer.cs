using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentTransferObject defines every mapped property.
/// </summary>
public class ViewDocDocumentTransfer : ViewDocDocumentTransferObject
{
}
