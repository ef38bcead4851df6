using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProGroupSessionObject defines every mapped property.
/// </summary>
public class ViewProGroupSession : ViewProGroupSessionObject
{
}
