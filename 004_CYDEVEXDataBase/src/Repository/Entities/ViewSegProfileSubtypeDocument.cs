using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileSubtypeDocumentObject defines every mapped property.
/// </summary>
public class ViewSegProfileSubtypeDocument : ViewSegProfileSubtypeDocumentObject
{
}
