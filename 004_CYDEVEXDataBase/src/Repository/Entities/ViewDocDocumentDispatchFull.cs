using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentDispatchFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentDispatchFull : ViewDocDocumentDispatchFullObject
{
}
