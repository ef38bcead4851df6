using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSettingServiceObject defines every mapped property.
/// </summary>
public class ViewGenSettingService : ViewGenSettingServiceObject
{
}
