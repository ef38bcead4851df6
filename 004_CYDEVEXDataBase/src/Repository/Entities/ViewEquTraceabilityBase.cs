using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquTraceabilityBaseObject defines every mapped property.
/// </summary>
public class ViewEquTraceabilityBase : ViewEquTraceabilityBaseObject
{
}
