using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtReportTechnicalWorkorderBaseObject defines every mapped property.
/// </summary>
public class ViewOrtReportTechnicalWorkorderBase : ViewOrtReportTechnicalWorkorderBaseObject
{
}
