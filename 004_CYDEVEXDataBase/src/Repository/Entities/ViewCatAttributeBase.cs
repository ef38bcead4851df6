using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatAttributeBaseObject defines every mapped property.
/// </summary>
public class ViewCatAttributeBase : ViewCatAttributeBaseObject
{
}
