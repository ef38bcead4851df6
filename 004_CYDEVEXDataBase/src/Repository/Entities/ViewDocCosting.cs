using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocCostingObject defines every mapped property.
/// </summary>
public class ViewDocCosting : ViewDocCostingObject
{
}
