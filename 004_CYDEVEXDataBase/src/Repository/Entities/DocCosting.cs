using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DocCostingObject defines every mapped property.
/// </summary>
public class DocCosting : DocCostingObject
{
}
