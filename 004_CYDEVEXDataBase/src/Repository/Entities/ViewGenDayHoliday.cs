using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenDayHolidayObject defines every mapped property.
/// </summary>
public class ViewGenDayHoliday : ViewGenDayHolidayObject
{
}
