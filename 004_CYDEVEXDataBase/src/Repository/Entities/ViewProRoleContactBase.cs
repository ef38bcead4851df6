using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProRoleContactBaseObject defines every mapped property.
/// </summary>
public class ViewProRoleContactBase : ViewProRoleContactBaseObject
{
}
