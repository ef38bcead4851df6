/*
 * Holds a strategy-priority record with a code, a name, and a start and end DateTime for each
 * weekday and for holidays.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocStrategyPriorityBaseDTO
{
    public int Id { get; set; }
    public string StrategyPriorityCode { get; set; }
    public string StrategyPriority { get; set; } = null;
    /// <summary>
    /// Each Ini/End pair is a full DateTime with no check that the end follows the start. An unset
    /// pair reads as DateTime.MinValue for both values.
    /// </summary>
    public DateTime MondayIniHh { get; set; }
    public DateTime MondayEndHh { get; set; }
    public DateTime TuesdayIniHh { get; set; }
    public DateTime TuesdayEndHh { get; set; }
    public DateTime WednesdayIniHh { get; set; }
    public DateTime WednesdayEndHh { get; set; }
    public DateTime ThursdayIniHh { get; set; }
    public DateTime ThursdayEndHh { get; set; }
    public DateTime FridayIniHh { get; set; }
    public DateTime FridayEndHh { get; set; }
    public DateTime SaturdayIniHh { get; set; }
    public DateTime SaturdayEndHh { get; set; }
    public DateTime SundayIniHh { get; set; }
    public DateTime SundayEndHh { get; set; }
    public DateTime HolidayIniHh { get; set; }
    public DateTime HolidayEndHh { get; set; }
    public string Cmm { get; set; }
}
