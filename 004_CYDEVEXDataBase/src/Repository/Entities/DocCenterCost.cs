using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DocCenterCostObject defines every mapped property.
/// </summary>
public class DocCenterCost : DocCenterCostObject
{
}
