using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityPredecessorBaseObject defines every mapped property.
/// </summary>
public class ViewProActivityPredecessorBase : ViewProActivityPredecessorBaseObject
{
}
