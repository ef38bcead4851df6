using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocStrategyPriorityBaseObject defines every mapped property.
/// </summary>
public class ViewDocStrategyPriorityBase : ViewDocStrategyPriorityBaseObject
{
}
