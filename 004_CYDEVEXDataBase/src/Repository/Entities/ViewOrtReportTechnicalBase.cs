using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtReportTechnicalBaseObject defines every mapped property.
/// </summary>
public class ViewOrtReportTechnicalBase : ViewOrtReportTechnicalBaseObject
{
}
