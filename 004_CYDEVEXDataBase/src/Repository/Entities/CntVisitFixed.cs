using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntVisitFixedObject defines every mapped property.
/// </summary>
public class CntVisitFixed : CntVisitFixedObject
{
}
