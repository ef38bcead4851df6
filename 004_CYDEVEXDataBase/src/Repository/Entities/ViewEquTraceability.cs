using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquTraceabilityObject defines every mapped property.
/// </summary>
public class ViewEquTraceability : ViewEquTraceabilityObject
{
}
