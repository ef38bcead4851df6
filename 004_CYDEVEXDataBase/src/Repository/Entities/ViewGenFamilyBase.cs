using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenFamilyBaseObject defines every mapped property.
/// </summary>
public class ViewGenFamilyBase : ViewGenFamilyBaseObject
{
}
