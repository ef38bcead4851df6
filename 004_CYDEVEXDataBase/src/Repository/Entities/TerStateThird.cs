/*
 * State value shared by thirds and branches; both hold it as an optional reference, so either may
 * have no state.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerStateThird : TerStateThirdObject
{
    public virtual ICollection<TerBranch> TerBranch { get; set; } = new List<TerBranch>();

    public virtual ICollection<TerThird> TerThird { get; set; } = new List<TerThird>();
}
