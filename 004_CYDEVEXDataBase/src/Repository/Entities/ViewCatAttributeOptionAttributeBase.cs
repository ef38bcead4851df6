using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatAttributeOptionAttributeBaseObject defines every mapped property.
/// </summary>
public class ViewCatAttributeOptionAttributeBase : ViewCatAttributeOptionAttributeBaseObject
{
}
