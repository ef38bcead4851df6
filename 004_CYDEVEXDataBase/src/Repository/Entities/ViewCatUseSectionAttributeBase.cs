using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatUseSectionAttributeBaseObject defines every mapped property.
/// </summary>
public class ViewCatUseSectionAttributeBase : ViewCatUseSectionAttributeBaseObject
{
}
