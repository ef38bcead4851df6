/*
 * Flat view row for a priority strategy with no behaviour: a code, the usual audit columns and
 * eight start and end DateTime pairs, one pair for each weekday and one for holidays.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocStrategyPriorityBaseObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }

    public string StrategyPriorityCode { get; set; }

    /// <summary>
    /// Each bound is a full non-nullable DateTime rather than a TimeSpan, so an unset bound reads
    /// DateTime.MinValue, and code that wants only the hour of day reads its TimeOfDay.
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
	
	public string StrategyPriority  { get; set; }= null;
	public string Multicompany  { get; set; }= null;
}
