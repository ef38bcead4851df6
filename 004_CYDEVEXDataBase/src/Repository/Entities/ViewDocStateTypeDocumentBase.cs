using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocStateTypeDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocStateTypeDocumentBase : ViewDocStateTypeDocumentBaseObject
{
}
