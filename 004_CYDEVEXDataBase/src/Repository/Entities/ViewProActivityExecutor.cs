using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityExecutorObject defines every mapped property.
/// </summary>
public class ViewProActivityExecutor : ViewProActivityExecutorObject
{
}
