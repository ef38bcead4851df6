using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenZoneBaseObject defines every mapped property.
/// </summary>
public class ViewGenZoneBase : ViewGenZoneBaseObject
{
}
