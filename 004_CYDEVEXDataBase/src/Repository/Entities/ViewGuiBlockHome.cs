using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiBlockHomeObject defines every mapped property.
/// </summary>
public class ViewGuiBlockHome : ViewGuiBlockHomeObject
{
}
