using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtReportTechnicalFailureObject defines every mapped property.
/// </summary>
public class ViewOrtReportTechnicalFailure : ViewOrtReportTechnicalFailureObject
{
}
