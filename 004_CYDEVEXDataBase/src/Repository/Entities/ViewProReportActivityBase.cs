using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProReportActivityBaseObject defines every mapped property.
/// </summary>
public class ViewProReportActivityBase : ViewProReportActivityBaseObject
{
}
