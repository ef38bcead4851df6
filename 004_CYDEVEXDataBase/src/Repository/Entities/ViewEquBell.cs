using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquBellObject defines every mapped property.
/// </summary>
public class ViewEquBell : ViewEquBellObject
{
}
