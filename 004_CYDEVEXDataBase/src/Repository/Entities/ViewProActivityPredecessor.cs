using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityPredecessorObject defines every mapped property.
/// </summary>
public class ViewProActivityPredecessor : ViewProActivityPredecessorObject
{
}
