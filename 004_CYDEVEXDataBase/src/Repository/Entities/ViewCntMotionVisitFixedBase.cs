using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntMotionVisitFixedBaseObject defines every mapped property.
/// </summary>
public class ViewCntMotionVisitFixedBase : ViewCntMotionVisitFixedBaseObject
{
}
