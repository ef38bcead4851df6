using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityStageBaseObject defines every mapped property.
/// </summary>
public class ViewProActivityStageBase : ViewProActivityStageBaseObject
{
}
