using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiDetailBlockHomeObject defines every mapped property.
/// </summary>
public class ViewGuiDetailBlockHome : ViewGuiDetailBlockHomeObject
{
}
