using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatPositionObject defines every mapped property.
/// </summary>
public class CatPosition : CatPositionObject
{
}
