using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityResourcePhysicalBaseObject defines every mapped property.
/// </summary>
public class ViewProActivityResourcePhysicalBase : ViewProActivityResourcePhysicalBaseObject
{
}
