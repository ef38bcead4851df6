using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepReportObject defines every mapped property.
/// </summary>
public class ViewRepReport : ViewRepReportObject
{
}
