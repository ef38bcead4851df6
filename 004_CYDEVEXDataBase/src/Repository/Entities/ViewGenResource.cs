using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenResourceObject defines every mapped property.
/// </summary>
public class ViewGenResource : ViewGenResourceObject
{
}
