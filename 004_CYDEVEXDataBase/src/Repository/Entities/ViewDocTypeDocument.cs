using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocTypeDocumentObject defines every mapped property.
/// </summary>
public class ViewDocTypeDocument : ViewDocTypeDocumentObject
{
}
