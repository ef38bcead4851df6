using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentWorkorderObject defines every mapped property.
/// </summary>
public class ViewDocDocumentWorkorder : ViewDocDocumentWorkorderObject
{
}
