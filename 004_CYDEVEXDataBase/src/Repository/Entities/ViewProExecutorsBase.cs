using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProExecutorsBaseObject defines every mapped property.
/// </summary>
public class ViewProExecutorsBase : ViewProExecutorsBaseObject
{
}
