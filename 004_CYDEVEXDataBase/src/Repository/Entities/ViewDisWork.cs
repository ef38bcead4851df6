using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisWorkObject defines every mapped property.
/// </summary>
public class ViewDisWork : ViewDisWorkObject
{
}
