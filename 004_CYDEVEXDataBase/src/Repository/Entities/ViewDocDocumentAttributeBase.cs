using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentAttributeBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentAttributeBase : ViewDocDocumentAttributeBaseObject
{
}
