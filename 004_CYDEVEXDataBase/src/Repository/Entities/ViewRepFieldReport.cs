using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepFieldReportObject defines every mapped property.
/// </summary>
public class ViewRepFieldReport : ViewRepFieldReportObject
{
}
