using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocStateTypeDocumentSubtypeDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocStateTypeDocumentSubtypeDocumentBase : ViewDocStateTypeDocumentSubtypeDocumentBaseObject
{
}
