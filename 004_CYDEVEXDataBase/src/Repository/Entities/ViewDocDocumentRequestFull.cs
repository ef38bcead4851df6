using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentRequestFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentRequestFull : ViewDocDocumentRequestFullObject
{
}
