using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSettingAttributesBaseObject defines every mapped property.
/// </summary>
public class ViewGenSettingAttributesBase : ViewGenSettingAttributesBaseObject
{
}
