using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewComCommissionBaseObject defines every mapped property.
/// </summary>
public class ViewComCommissionBase : ViewComCommissionBaseObject
{
}
