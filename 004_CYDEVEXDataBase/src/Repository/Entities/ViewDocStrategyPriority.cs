using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocStrategyPriorityObject defines every mapped property.
/// </summary>
public class ViewDocStrategyPriority : ViewDocStrategyPriorityObject
{
}
