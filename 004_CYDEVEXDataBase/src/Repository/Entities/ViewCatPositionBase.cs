using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatPositionBaseObject defines every mapped property.
/// </summary>
public class ViewCatPositionBase : ViewCatPositionBaseObject
{
}
