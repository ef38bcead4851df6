using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenUnitBaseObject defines every mapped property.
/// </summary>
public class ViewGenUnitBase : ViewGenUnitBaseObject
{
}
