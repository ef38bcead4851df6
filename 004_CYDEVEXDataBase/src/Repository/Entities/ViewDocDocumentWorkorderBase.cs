using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentWorkorderBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentWorkorderBase : ViewDocDocumentWorkorderBaseObject
{
}
