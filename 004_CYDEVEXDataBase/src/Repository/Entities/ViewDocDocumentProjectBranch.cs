using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentProjectBranchObject defines every mapped property.
/// </summary>
public class ViewDocDocumentProjectBranch : ViewDocDocumentProjectBranchObject
{
}
