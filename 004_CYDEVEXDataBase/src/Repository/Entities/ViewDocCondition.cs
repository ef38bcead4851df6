using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocConditionObject defines every mapped property.
/// </summary>
public class ViewDocCondition : ViewDocConditionObject
{
}
