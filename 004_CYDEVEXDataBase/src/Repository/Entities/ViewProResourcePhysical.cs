using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProResourcePhysicalObject defines every mapped property.
/// </summary>
public class ViewProResourcePhysical : ViewProResourcePhysicalObject
{
}
