using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquAnalysisFailureBaseObject defines every mapped property.
/// </summary>
public class ViewEquAnalysisFailureBase : ViewEquAnalysisFailureBaseObject
{
}
