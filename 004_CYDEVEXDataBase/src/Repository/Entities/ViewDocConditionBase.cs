using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocConditionBaseObject defines every mapped property.
/// </summary>
public class ViewDocConditionBase : ViewDocConditionBaseObject
{
}
