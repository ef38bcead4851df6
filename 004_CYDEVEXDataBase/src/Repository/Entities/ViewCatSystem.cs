using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatSystemObject defines every mapped property.
/// </summary>
public class ViewCatSystem : ViewCatSystemObject
{
}
