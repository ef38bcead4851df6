using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityObject defines every mapped property.
/// </summary>
public class ViewProActivity : ViewProActivityObject
{
}
