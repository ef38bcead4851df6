using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProMilestoneObject defines every mapped property.
/// </summary>
public class ViewProMilestone : ViewProMilestoneObject
{
}
