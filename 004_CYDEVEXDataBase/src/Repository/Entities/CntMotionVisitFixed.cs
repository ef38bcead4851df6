using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntMotionVisitFixedObject defines every mapped property.
/// </summary>
public class CntMotionVisitFixed : CntMotionVisitFixedObject
{
}
