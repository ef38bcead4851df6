using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntVisitFixedObject defines every mapped property.
/// </summary>
public class ViewCntVisitFixed : ViewCntVisitFixedObject
{
}
