using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocSubtypeDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocSubtypeDocumentBase : ViewDocSubtypeDocumentBaseObject
{
}
