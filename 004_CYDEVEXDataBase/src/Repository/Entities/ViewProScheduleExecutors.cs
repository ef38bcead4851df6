using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProScheduleExecutorsObject defines every mapped property.
/// </summary>
public class ViewProScheduleExecutors : ViewProScheduleExecutorsObject
{
}
