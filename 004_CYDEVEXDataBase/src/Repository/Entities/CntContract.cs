using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds the navigations the configurations map; CntContractObject defines every column.
/// </summary>
public class CntContract : CntContractObject
{
    public virtual ICollection<CntContractZone> CntContractZone { get; set; } = new List<CntContractZone>();

    public virtual ICollection<CntSettingProjection> CntSettingProjection { get; set; } = new List<CntSettingProjection>();
}
