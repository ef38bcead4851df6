/*
 * Link row between one TerBranch and one CatListPrice; both references are required and start as
 * null!.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerBranchPricelist : TerBranchPricelistObject
{
    public virtual CatListPrice IdPricelistNavigation { get; set; } = null!;

    public virtual TerBranch IdBranchNavigation { get; set; } = null!;
} 
