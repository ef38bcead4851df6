using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProQualityBaseObject defines every mapped property.
/// </summary>
public class ViewProQualityBase : ViewProQualityBaseObject
{
}
