using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentEntranceFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentEntranceFull : ViewDocDocumentEntranceFullObject
{
}
