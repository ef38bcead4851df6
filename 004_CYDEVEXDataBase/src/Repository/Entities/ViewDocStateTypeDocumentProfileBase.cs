using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocStateTypeDocumentProfileBaseObject defines every mapped property.
/// </summary>
public class ViewDocStateTypeDocumentProfileBase : ViewDocStateTypeDocumentProfileBaseObject
{
}
