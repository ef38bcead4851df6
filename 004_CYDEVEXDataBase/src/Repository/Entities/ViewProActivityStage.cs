using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProActivityStageObject defines every mapped property.
/// </summary>
public class ViewProActivityStage : ViewProActivityStageObject
{
}
