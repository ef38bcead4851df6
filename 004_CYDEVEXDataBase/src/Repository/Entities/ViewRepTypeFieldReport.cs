using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepTypeFieldReportObject defines every mapped property.
/// </summary>
public class ViewRepTypeFieldReport : ViewRepTypeFieldReportObject
{
}
