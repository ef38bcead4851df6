using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiBlockHomeBaseObject defines every mapped property.
/// </summary>
public class ViewGuiBlockHomeBase : ViewGuiBlockHomeBaseObject
{
}
