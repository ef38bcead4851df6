using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntVisitFixedBaseObject defines every mapped property.
/// </summary>
public class ViewCntVisitFixedBase : ViewCntVisitFixedBaseObject
{
}
