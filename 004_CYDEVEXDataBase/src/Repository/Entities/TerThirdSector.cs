/*
 * Link row between one TerThird and one TerSector; both references are required.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class TerThirdSector : TerThirdSectorObject
{
    public virtual TerSector IdSectorNavigation { get; set; } = null!;

    public virtual TerThird IdThirdNavigation { get; set; } = null!;
}
