using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSettingsObject defines every mapped property.
/// </summary>
public class ViewGenSettings : ViewGenSettingsObject
{
}
