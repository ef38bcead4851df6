using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProReportActivityObject defines every mapped property.
/// </summary>
public class ViewProReportActivity : ViewProReportActivityObject
{
}
