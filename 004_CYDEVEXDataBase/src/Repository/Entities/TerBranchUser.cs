/*
 * Link row joining one TerBranch and one SegUser; both references are non-nullable.
 */
using CYDEVEX.Transverse.Models.Objects;
 
namespace CYDEVEX.DataBase.Repository.Entities;

public class TerBranchUser : TerBranchUserObject
{
    public virtual TerBranch IdBranchNavigation { get; set; } = null!;

    public virtual SegUser IdUserNavigation { get; set; } = null!;
}
