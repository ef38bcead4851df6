using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DocItemDocumentObject defines every mapped property.
/// </summary>
public class DocItemDocument : DocItemDocumentObject
{
}
