using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiTextDefaultObject defines every mapped property.
/// </summary>
public class ViewGuiTextDefault : ViewGuiTextDefaultObject
{
}
