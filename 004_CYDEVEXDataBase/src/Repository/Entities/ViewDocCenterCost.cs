using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocCenterCostObject defines every mapped property.
/// </summary>
public class ViewDocCenterCost : ViewDocCenterCostObject
{
}
