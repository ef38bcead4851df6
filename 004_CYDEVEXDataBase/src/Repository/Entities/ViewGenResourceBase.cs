using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenResourceBaseObject defines every mapped property.
/// </summary>
public class ViewGenResourceBase : ViewGenResourceBaseObject
{
}
