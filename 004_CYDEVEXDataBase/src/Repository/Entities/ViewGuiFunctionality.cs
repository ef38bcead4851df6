using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiFunctionalityObject defines every mapped property.
/// </summary>
public class ViewGuiFunctionality : ViewGuiFunctionalityObject
{
}
