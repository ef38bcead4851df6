using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepOptionReportObject defines every mapped property.
/// </summary>
public class ViewRepOptionReport : ViewRepOptionReportObject
{
}
