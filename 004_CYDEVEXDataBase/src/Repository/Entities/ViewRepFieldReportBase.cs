using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepFieldReportBaseObject defines every mapped property.
/// </summary>
public class ViewRepFieldReportBase : ViewRepFieldReportBaseObject
{
}
