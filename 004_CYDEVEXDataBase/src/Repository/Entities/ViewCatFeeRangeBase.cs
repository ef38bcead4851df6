using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatFeeRangeBaseObject defines every mapped property.
/// </summary>
public class ViewCatFeeRangeBase : ViewCatFeeRangeBaseObject
{
}
