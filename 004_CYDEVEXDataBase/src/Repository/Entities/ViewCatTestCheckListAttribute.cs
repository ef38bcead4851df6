using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTestCheckListAttributeObject defines every mapped property.
/// </summary>
public class ViewCatTestCheckListAttribute : ViewCatTestCheckListAttributeObject
{
}
