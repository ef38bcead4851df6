using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentOptionResponseBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentOptionResponseBase : ViewDocDocumentOptionResponseBaseObject
{
}
