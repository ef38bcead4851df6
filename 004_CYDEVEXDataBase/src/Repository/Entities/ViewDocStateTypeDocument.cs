using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocStateTypeDocumentObject defines every mapped property.
/// </summary>
public class ViewDocStateTypeDocument : ViewDocStateTypeDocumentObject
{
}
