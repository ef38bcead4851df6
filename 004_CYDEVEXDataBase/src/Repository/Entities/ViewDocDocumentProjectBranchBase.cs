using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectBranchBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectBranchBase : ViewDocDocumentProjectBranchBaseObject
{
}
