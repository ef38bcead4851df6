using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProRoleBaseObject defines every mapped property.
/// </summary>
public class ViewProRoleBase : ViewProRoleBaseObject
{
}
