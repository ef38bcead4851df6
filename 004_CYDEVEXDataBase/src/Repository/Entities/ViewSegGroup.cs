using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegGroupObject defines every mapped property.
/// </summary>
public class ViewSegGroup : ViewSegGroupObject
{
}
