using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DisWorkObject defines every mapped property.
/// </summary>
public class DisWork : DisWorkObject
{
}
