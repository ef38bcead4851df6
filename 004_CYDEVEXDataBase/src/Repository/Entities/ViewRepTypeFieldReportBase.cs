using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepTypeFieldReportBaseObject defines every mapped property.
/// </summary>
public class ViewRepTypeFieldReportBase : ViewRepTypeFieldReportBaseObject
{
}
