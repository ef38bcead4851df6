using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocCostingBaseObject defines every mapped property.
/// </summary>
public class ViewDocCostingBase : ViewDocCostingBaseObject
{
}
