/*
 * Link row between one TerContact and one TerBranch; both references are required.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerContactBranch : TerContactBranchObject
{
    public virtual TerContact IdContactNavigation { get; set; } = null!;

    public virtual TerBranch IdBranchNavigation { get; set; } = null!;
}
