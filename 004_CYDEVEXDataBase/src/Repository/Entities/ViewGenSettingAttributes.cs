using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSettingAttributesObject defines every mapped property.
/// </summary>
public class ViewGenSettingAttributes : ViewGenSettingAttributesObject
{
}
