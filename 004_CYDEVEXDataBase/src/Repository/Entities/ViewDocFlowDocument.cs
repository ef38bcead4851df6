using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocFlowDocumentObject defines every mapped property.
/// </summary>
public class ViewDocFlowDocument : ViewDocFlowDocumentObject
{
}
