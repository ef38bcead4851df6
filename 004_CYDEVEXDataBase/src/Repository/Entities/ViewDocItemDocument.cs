using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocItemDocumentObject defines every mapped property.
/// </summary>
public class ViewDocItemDocument : ViewDocItemDocumentObject
{
}
