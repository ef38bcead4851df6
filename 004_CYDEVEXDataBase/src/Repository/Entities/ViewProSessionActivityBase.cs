using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProSessionActivityBaseObject defines every mapped property.
/// </summary>
public class ViewProSessionActivityBase : ViewProSessionActivityBaseObject
{
}
