using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatAttributeOptionAttributeObject defines every mapped property.
/// </summary>
public class ViewCatAttributeOptionAttribute : ViewCatAttributeOptionAttributeObject
{
}
