using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocStateTypeDocumentSubtypeDocumentObject defines every mapped property.
/// </summary>
public class ViewDocStateTypeDocumentSubtypeDocument : ViewDocStateTypeDocumentSubtypeDocumentObject
{
}
