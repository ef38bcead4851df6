using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepCategoryBaseObject defines every mapped property.
/// </summary>
public class ViewRepCategoryBase : ViewRepCategoryBaseObject
{
}
