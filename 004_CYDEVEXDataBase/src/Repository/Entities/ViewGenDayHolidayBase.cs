using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenDayHolidayBaseObject defines every mapped property.
/// </summary>
public class ViewGenDayHolidayBase : ViewGenDayHolidayBaseObject
{
}
