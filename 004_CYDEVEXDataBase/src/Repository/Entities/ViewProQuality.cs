using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProQualityObject defines every mapped property.
/// </summary>
public class ViewProQuality : ViewProQualityObject
{
}
