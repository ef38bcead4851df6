using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenUnitObject defines every mapped property.
/// </summary>
public class ViewGenUnit : ViewGenUnitObject
{
}
