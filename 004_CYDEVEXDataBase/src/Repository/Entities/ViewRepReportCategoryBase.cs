using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepReportCategoryBaseObject defines every mapped property.
/// </summary>
public class ViewRepReportCategoryBase : ViewRepReportCategoryBaseObject
{
}
