using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProResourcePhysicalBaseObject defines every mapped property.
/// </summary>
public class ViewProResourcePhysicalBase : ViewProResourcePhysicalBaseObject
{
}
