using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatUseSectionAttributeObject defines every mapped property.
/// </summary>
public class CatUseSectionAttribute : CatUseSectionAttributeObject
{
}
