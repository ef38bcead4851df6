using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiFunctionalityBaseObject defines every mapped property.
/// </summary>
public class ViewGuiFunctionalityBase : ViewGuiFunctionalityBaseObject
{
}
