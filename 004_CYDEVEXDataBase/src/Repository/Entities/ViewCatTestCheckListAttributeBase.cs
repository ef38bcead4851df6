using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTestCheckListAttributeBaseObject defines every mapped property.
/// </summary>
public class ViewCatTestCheckListAttributeBase : ViewCatTestCheckListAttributeBaseObject
{
}
