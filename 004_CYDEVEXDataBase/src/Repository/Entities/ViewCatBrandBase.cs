using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatBrandBaseObject defines every mapped property.
/// </summary>
public class ViewCatBrandBase : ViewCatBrandBaseObject
{
}
