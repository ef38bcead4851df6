/*
 * Flat view row for a priority strategy with the same properties in the same order as
 * ViewDocStrategyPriorityBaseObject, but as a separate class with no shared base, so a column
 * added to one has to be added to the other by hand.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocStrategyPriorityObject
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
    /// Every bound is a non-nullable DateTime, so an unset one reads DateTime.MinValue rather than
    /// null; compare TimeOfDay when only the hour matters.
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
	
	/// <summary>
	/// The null initialisers repeat the default for strings and have no effect.
	/// </summary>
	public string StrategyPriority  { get; set; }= null;
	public string Multicompany  { get; set; }= null;
}
