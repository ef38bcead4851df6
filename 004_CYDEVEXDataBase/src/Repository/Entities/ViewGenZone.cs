using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenZoneObject defines every mapped property.
/// </summary>
public class ViewGenZone : ViewGenZoneObject
{
}
