using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileSubtypeDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewSegProfileSubtypeDocumentBase : ViewSegProfileSubtypeDocumentBaseObject
{
}
