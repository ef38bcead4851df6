using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds the navigations the configurations map; GenZoneObject defines every column.
/// </summary>
public class GenZone : GenZoneObject
{
    public virtual ICollection<CntContractZone> CntContractZone { get; set; } = new List<CntContractZone>();
}
