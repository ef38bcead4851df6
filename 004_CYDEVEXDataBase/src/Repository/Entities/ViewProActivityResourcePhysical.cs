using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityResourcePhysicalObject defines every mapped property.
/// </summary>
public class ViewProActivityResourcePhysical : ViewProActivityResourcePhysicalObject
{
}
