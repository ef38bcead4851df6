using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DocDocumentAttributeObject defines every mapped property.
/// </summary>
public class DocDocumentAttribute : DocDocumentAttributeObject
{
}
