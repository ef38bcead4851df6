using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentDispatchBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentDispatchBase : ViewDocDocumentDispatchBaseObject
{
}
