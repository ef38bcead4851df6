using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntSettingProjectionBaseObject defines every mapped property.
/// </summary>
public class ViewCntSettingProjectionBase : ViewCntSettingProjectionBaseObject
{
}
