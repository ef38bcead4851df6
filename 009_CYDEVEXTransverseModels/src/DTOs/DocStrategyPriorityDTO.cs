/*
 * Carries a strategy priority record between layers as plain settable properties: an id, a name
 * and code, a pair of DateTime bounds for each weekday and for holidays, and Cmm. No member runs
 * logic, so values set by a caller are read back unchanged.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class DocStrategyPriorityDTO
{
    public int Id { get; set; }
    public string StrategyPriority { get; set; } = null;
    public string StrategyPriorityCode { get; set; }
    /// <summary>
    /// Each day pair is non-nullable, so an unset bound reads as DateTime.MinValue rather than
    /// null, and the class does not compare a start with its end.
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
