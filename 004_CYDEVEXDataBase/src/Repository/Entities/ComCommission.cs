using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ComCommissionObject defines every mapped property.
/// </summary>
public class ComCommission : ComCommissionObject
{
}
