using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegGroupBaseObject defines every mapped property.
/// </summary>
public class ViewSegGroupBase : ViewSegGroupBaseObject
{
}
