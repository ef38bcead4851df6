using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocItemDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocItemDocumentBase : ViewDocItemDocumentBaseObject
{
}
