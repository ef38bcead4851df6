using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntContractBranchObject defines every mapped property.
/// </summary>
public class CntContractBranch : CntContractBranchObject
{
}
