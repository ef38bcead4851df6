using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentWorkorderFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentWorkorderFull : ViewDocDocumentWorkorderFullObject
{
}
