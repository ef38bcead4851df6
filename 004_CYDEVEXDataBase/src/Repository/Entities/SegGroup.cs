/*
 * Group entity over SegGroupObject whose only navigation is the collection of SegUser rows in the
 * group.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class SegGroup : SegGroupObject
{
    public virtual ICollection<SegUser> SegUser { get; set; } = new List<SegUser>();

    public SegGroup() 
        : base()
    {
    }
}
