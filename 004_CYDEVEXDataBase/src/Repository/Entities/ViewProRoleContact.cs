using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProRoleContactObject defines every mapped property.
/// </summary>
public class ViewProRoleContact : ViewProRoleContactObject
{
}
