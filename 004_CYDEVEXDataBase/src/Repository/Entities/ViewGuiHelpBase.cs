using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiHelpBaseObject defines every mapped property.
/// </summary>
public class ViewGuiHelpBase : ViewGuiHelpBaseObject
{
}
