using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocTypeDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocTypeDocumentBase : ViewDocTypeDocumentBaseObject
{
}
