using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatFeeRangeObject defines every mapped property.
/// </summary>
public class ViewCatFeeRange : ViewCatFeeRangeObject
{
}
