using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatUseSectionAttributeObject defines every mapped property.
/// </summary>
public class ViewCatUseSectionAttribute : ViewCatUseSectionAttributeObject
{
}
