using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocFlowDocumentBaseObject defines every mapped property.
/// </summary>
public class ViewDocFlowDocumentBase : ViewDocFlowDocumentBaseObject
{
}
