using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquTypeTraceabilityBaseObject defines every mapped property.
/// </summary>
public class ViewEquTypeTraceabilityBase : ViewEquTypeTraceabilityBaseObject
{
}
