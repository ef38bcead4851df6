using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProSessionActivityObject defines every mapped property.
/// </summary>
public class ViewProSessionActivity : ViewProSessionActivityObject
{
}
