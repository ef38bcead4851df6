using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepReportBaseObject defines every mapped property.
/// </summary>
public class ViewRepReportBase : ViewRepReportBaseObject
{
}
