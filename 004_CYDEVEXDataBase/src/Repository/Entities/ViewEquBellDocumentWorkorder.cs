using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquBellDocumentWorkorderObject defines every mapped property.
/// </summary>
public class ViewEquBellDocumentWorkorder : ViewEquBellDocumentWorkorderObject
{
}
