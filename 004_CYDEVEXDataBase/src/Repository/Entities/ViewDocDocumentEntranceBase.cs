using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentEntranceBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentEntranceBase : ViewDocDocumentEntranceBaseObject
{
}
