using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProScheduleExecutorsBaseObject defines every mapped property.
/// </summary>
public class ViewProScheduleExecutorsBase : ViewProScheduleExecutorsBaseObject
{
}
