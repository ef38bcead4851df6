using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatBrandObject defines every mapped property.
/// </summary>
public class ViewCatBrand : ViewCatBrandObject
{
}
