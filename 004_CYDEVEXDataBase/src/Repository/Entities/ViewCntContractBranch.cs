using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractBranchObject defines every mapped property.
/// </summary>
public class ViewCntContractBranch : ViewCntContractBranchObject
{
}
