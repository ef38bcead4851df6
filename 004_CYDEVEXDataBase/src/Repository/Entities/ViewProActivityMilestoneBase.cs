using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityMilestoneBaseObject defines every mapped property.
/// </summary>
public class ViewProActivityMilestoneBase : ViewProActivityMilestoneBaseObject
{
}
