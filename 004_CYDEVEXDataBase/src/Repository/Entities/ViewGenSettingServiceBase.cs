using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSettingServiceBaseObject defines every mapped property.
/// </summary>
public class ViewGenSettingServiceBase : ViewGenSettingServiceBaseObject
{
}
