using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProExecutorsFileBaseObject defines every mapped property.
/// </summary>
public class ViewProExecutorsFileBase : ViewProExecutorsFileBaseObject
{
}
