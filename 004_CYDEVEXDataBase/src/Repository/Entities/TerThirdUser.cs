/*
 * Link row joining one TerThird and one SegUser; both references are non-nullable.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerThirdUser : TerThirdUserObject
{
    public virtual TerThird IdThirdNavigation { get; set; } = null!;

    public virtual SegUser IdUserNavigation { get; set; } = null!;
}
