using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProExecutorsObject defines every mapped property.
/// </summary>
public class ViewProExecutors : ViewProExecutorsObject
{
}
