using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewComCommissionObject defines every mapped property.
/// </summary>
public class ViewComCommission : ViewComCommissionObject
{
}
