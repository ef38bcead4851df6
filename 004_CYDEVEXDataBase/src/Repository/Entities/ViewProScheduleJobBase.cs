using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProScheduleJobBaseObject defines every mapped property.
/// </summary>
public class ViewProScheduleJobBase : ViewProScheduleJobBaseObject
{
}
