using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiDetailBlockHomeBaseObject defines every mapped property.
/// </summary>
public class ViewGuiDetailBlockHomeBase : ViewGuiDetailBlockHomeBaseObject
{
}
