using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProScheduleJobObject defines every mapped property.
/// </summary>
public class ViewProScheduleJob : ViewProScheduleJobObject
{
}
