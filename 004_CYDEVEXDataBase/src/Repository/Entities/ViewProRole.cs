using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProRoleObject defines every mapped property.
/// </summary>
public class ViewProRole : ViewProRoleObject
{
}
