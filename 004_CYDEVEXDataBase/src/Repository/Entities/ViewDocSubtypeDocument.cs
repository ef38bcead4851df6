using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocSubtypeDocumentObject defines every mapped property.
/// </summary>
public class ViewDocSubtypeDocument : ViewDocSubtypeDocumentObject
{
}
