using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiTextDefaultBaseObject defines every mapped property.
/// </summary>
public class ViewGuiTextDefaultBase : ViewGuiTextDefaultBaseObject
{
}
