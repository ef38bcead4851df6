/*
 * Holds a priority strategy's working windows as start and end pairs for each weekday plus
 * holidays. Each value is a full DateTime, so it carries a date part along with the time, and
 * nothing here checks that an end comes after its start.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_strategy_priority Object
/// </summary>
public class DocStrategyPriorityObject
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
    /// A pair left unset reads as DateTime.MinValue for both start and end, which gives a
    /// zero-length window rather than a missing one.
    /// </summary>
    public DateTime MondayIniHh { get; set; }

    /// <summary>
    /// The end values are stored on their own; no code here checks them against the matching start,
    /// so an end before its start is accepted.
    /// </summary>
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

    /// <summary>
    /// The holiday pair follows the same pattern as the weekday pairs; which days count as holidays
    /// is not decided here.
    /// </summary>
    public DateTime HolidayIniHh { get; set; }

    public DateTime HolidayEndHh { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string StrategyPriority { get; set; } = null;
}
