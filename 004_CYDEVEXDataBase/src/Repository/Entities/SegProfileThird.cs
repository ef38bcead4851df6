/*
 * Link row between a SegProfile and a TerThird; TerThird lists these back in SegProfileThird.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class SegProfileThird : SegProfileThirdObject
{
    public virtual SegProfile IdProfileNavigation { get; set; } = null!;

    public virtual TerThird IdThirdNavigation { get; set; } = null!;
}
