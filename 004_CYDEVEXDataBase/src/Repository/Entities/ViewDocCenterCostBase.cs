using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocCenterCostBaseObject defines every mapped property.
/// </summary>
public class ViewDocCenterCostBase : ViewDocCenterCostBaseObject
{
}
