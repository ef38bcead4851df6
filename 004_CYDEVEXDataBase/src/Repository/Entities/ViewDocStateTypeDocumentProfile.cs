using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocStateTypeDocumentProfileObject defines every mapped property.
/// </summary>
public class ViewDocStateTypeDocumentProfile : ViewDocStateTypeDocumentProfileObject
{
}
