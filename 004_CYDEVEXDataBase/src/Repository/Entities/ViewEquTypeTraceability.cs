using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquTypeTraceabilityObject defines every mapped property.
/// </summary>
public class ViewEquTypeTraceability : ViewEquTypeTraceabilityObject
{
}
