using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntMotionVisitFixedObject defines every mapped property.
/// </summary>
public class ViewCntMotionVisitFixed : ViewCntMotionVisitFixedObject
{
}
