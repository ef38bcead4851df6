using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds the navigations the configurations map; CntContractZoneObject defines every column.
/// </summary>
public class CntContractZone : CntContractZoneObject
{
    public virtual CntContract IdContractNavigation { get; set; } = null!;

    public virtual GenZone IdZoneNavigation { get; set; } = null!;
}
