using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtReportTechnicalFailureBaseObject defines every mapped property.
/// </summary>
public class ViewOrtReportTechnicalFailureBase : ViewOrtReportTechnicalFailureBaseObject
{
}
