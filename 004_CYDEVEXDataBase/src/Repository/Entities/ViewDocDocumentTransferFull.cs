using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentTransferFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentTransferFull : ViewDocDocumentTransferFullObject
{
}
