using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProGroupSessionBaseObject defines every mapped property.
/// </summary>
public class ViewProGroupSessionBase : ViewProGroupSessionBaseObject
{
}
