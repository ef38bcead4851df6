using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquAnalysisFailureObject defines every mapped property.
/// </summary>
public class ViewEquAnalysisFailure : ViewEquAnalysisFailureObject
{
}
