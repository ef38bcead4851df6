using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepOptionReportBaseObject defines every mapped property.
/// </summary>
public class ViewRepOptionReportBase : ViewRepOptionReportBaseObject
{
}
