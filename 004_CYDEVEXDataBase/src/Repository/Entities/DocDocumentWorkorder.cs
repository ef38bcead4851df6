using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DocDocumentWorkorderObject defines every mapped property.
/// </summary>
public class DocDocumentWorkorder : DocDocumentWorkorderObject
{
}
