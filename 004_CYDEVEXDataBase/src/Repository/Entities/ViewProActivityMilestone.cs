using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityMilestoneObject defines every mapped property.
/// </summary>
public class ViewProActivityMilestone : ViewProActivityMilestoneObject
{
}
