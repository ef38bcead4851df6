using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatAttributeObject defines every mapped property.
/// </summary>
public class ViewCatAttribute : ViewCatAttributeObject
{
}
