using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntSettingProjectionObject defines every mapped property.
/// </summary>
public class ViewCntSettingProjection : ViewCntSettingProjectionObject
{
}
