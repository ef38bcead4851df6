using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocOptionConditionBaseObject defines every mapped property.
/// </summary>
public class ViewDocOptionConditionBase : ViewDocOptionConditionBaseObject
{
}
