using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatSystemBaseObject defines every mapped property.
/// </summary>
public class ViewCatSystemBase : ViewCatSystemBaseObject
{
}
