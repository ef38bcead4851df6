using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtReportTechnicalObject defines every mapped property.
/// </summary>
public class ViewOrtReportTechnical : ViewOrtReportTechnicalObject
{
}
