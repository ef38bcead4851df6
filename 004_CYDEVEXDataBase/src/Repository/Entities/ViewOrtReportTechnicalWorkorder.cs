using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtReportTechnicalWorkorderObject defines every mapped property.
/// </summary>
public class ViewOrtReportTechnicalWorkorder : ViewOrtReportTechnicalWorkorderObject
{
}
