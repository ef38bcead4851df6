using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatPositionObject defines every mapped property.
/// </summary>
public class ViewCatPosition : ViewCatPositionObject
{
}
