using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProStageObject defines every mapped property.
/// </summary>
public class ViewProStage : ViewProStageObject
{
}
