using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProStageBaseObject defines every mapped property.
/// </summary>
public class ViewProStageBase : ViewProStageBaseObject
{
}
