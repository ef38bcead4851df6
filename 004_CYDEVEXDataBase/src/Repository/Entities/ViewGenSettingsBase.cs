using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSettingsBaseObject defines every mapped property.
/// </summary>
public class ViewGenSettingsBase : ViewGenSettingsBaseObject
{
}
