using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepReportCategoryObject defines every mapped property.
/// </summary>
public class ViewRepReportCategory : ViewRepReportCategoryObject
{
}
