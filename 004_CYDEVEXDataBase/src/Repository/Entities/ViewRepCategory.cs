using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepCategoryObject defines every mapped property.
/// </summary>
public class ViewRepCategory : ViewRepCategoryObject
{
}
