using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentAttributeObject defines every mapped property.
/// </summary>
public class ViewDocDocumentAttribute : ViewDocDocumentAttributeObject
{
}
