using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGuiTypeFunctionalityBaseObject defines every mapped property.
/// </summary>
public class ViewGuiTypeFunctionalityBase : ViewGuiTypeFunctionalityBaseObject
{
}
