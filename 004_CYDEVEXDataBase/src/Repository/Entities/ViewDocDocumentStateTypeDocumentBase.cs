using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentStateTypeDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentStateTypeDocumentBase : ViewDocDocumentStateTypeDocumentBaseObject
{
}
