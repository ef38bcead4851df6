using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegSessionObject defines every mapped property.
/// </summary>
public class ViewSegSession : ViewSegSessionObject
{
}
