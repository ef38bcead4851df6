using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractBranchBaseObject defines every mapped property.
/// </summary>
public class ViewCntContractBranchBase : ViewCntContractBranchBaseObject
{
}
