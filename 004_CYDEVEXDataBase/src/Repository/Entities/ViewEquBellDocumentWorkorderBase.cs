using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquBellDocumentWorkorderBaseObject defines every mapped property.
/// </summary>
public class ViewEquBellDocumentWorkorderBase : ViewEquBellDocumentWorkorderBaseObject
{
}
