using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiHelpObject defines every mapped property.
/// </summary>
public class ViewGuiHelp : ViewGuiHelpObject
{
}
