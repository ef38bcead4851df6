using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectFull : ViewDocDocumentProjectFullObject
{
}
