using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocOptionConditionObject defines every mapped property.
/// </summary>
public class ViewDocOptionCondition : ViewDocOptionConditionObject
{
}
