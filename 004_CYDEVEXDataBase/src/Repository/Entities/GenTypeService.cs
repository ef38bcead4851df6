using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds the navigations the configurations map; GenTypeServiceObject defines every column.
/// </summary>
public class GenTypeService : GenTypeServiceObject
{
    public virtual ICollection<CntSettingProjection> CntSettingProjection { get; set; } = new List<CntSettingProjection>();
}
