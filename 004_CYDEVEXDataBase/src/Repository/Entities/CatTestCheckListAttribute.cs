using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatTestCheckListAttributeObject defines every mapped property.
/// </summary>
public class CatTestCheckListAttribute : CatTestCheckListAttributeObject
{
}
