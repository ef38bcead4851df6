using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProMilestoneBaseObject defines every mapped property.
/// </summary>
public class ViewProMilestoneBase : ViewProMilestoneBaseObject
{
}
