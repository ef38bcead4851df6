using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityExecutorBaseObject defines every mapped property.
/// </summary>
public class ViewProActivityExecutorBase : ViewProActivityExecutorBaseObject
{
}
