using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectBase : ViewDocDocumentProjectBaseObject
{
}
