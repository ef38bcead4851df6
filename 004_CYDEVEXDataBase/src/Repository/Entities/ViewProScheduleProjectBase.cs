using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProScheduleProjectBaseObject defines every mapped property.
/// </summary>
public class ViewProScheduleProjectBase : ViewProScheduleProjectBaseObject
{
}
