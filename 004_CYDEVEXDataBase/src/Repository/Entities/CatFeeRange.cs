using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatFeeRangeObject defines every mapped property.
/// </summary>
public class CatFeeRange : CatFeeRangeObject
{
}
