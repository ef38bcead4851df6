using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiTypeFunctionalityObject defines every mapped property.
/// </summary>
public class ViewGuiTypeFunctionality : ViewGuiTypeFunctionalityObject
{
}
