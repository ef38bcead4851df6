using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProScheduleProjectObject defines every mapped property.
/// </summary>
public class ViewProScheduleProject : ViewProScheduleProjectObject
{
}
