using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProExecutorsFileObject defines every mapped property.
/// </summary>
public class ViewProExecutorsFile : ViewProExecutorsFileObject
{
}
