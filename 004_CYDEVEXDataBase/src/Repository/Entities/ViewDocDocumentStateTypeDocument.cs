using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentStateTypeDocumentObject defines every mapped property.
/// </summary>
public class ViewDocDocumentStateTypeDocument : ViewDocDocumentStateTypeDocumentObject
{
}
