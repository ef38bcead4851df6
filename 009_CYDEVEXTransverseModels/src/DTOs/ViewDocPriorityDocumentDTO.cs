/*
 * Holds the same members, with the same names and types, as ViewDocPriorityDocumentBaseDTO. It
 * adds the type-document flags and the strategy's per-day start and end times. The two classes
 * share no base type, so converting between them means copying each property by name. Unset bools
 * stay false and unset DateTimes stay DateTime.MinValue. A reader therefore cannot tell whether a
 * time window was loaded or left empty.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocPriorityDocumentDTO
{
    public int Id { get; set; }
    public string PriorityDocumentCode { get; set; }
    public string PriorityDocument { get; set; } = null;
    public int TimeResponse { get; set; }
    public int IdTypeDocument { get; set; }
    public string DocTypeDocumentTypeDocumentCode { get; set; }
    public string DocTypeDocumentTypeDocument { get; set; } = null;
    public bool DocTypeDocumentIsDispatch { get; set; }
    public bool DocTypeDocumentShowStorage { get; set; }
    public bool DocTypeDocumentShowCenterCost { get; set; }
    public bool DocTypeDocumentShowIncoterm { get; set; }
    public bool DocTypeDocumentCanBeMajor { get; set; }
    public bool DocTypeDocumentCanBeMinor { get; set; }
    public bool DocTypeDocumentIsUrgent { get; set; }
    public string DocTypeDocumentCmm { get; set; }
    public int IdStrategyPriority { get; set; }
    public string DocStrategyPriorityStrategyPriorityCode { get; set; }
    public string DocStrategyPriorityStrategyPriority { get; set; } = null;
    /// <summary>
    /// Each day, plus the holiday entry, has an Ini/End pair of full DateTime values. The class
    /// does not check that Ini comes before End.
    /// </summary>
    public DateTime DocStrategyPriorityMondayIniHh { get; set; }
    public DateTime DocStrategyPriorityMondayEndHh { get; set; }
    public DateTime DocStrategyPriorityTuesdayIniHh { get; set; }
    public DateTime DocStrategyPriorityTuesdayEndHh { get; set; }
    public DateTime DocStrategyPriorityWednesdayIniHh { get; set; }
    public DateTime DocStrategyPriorityWednesdayEndHh { get; set; }
    public DateTime DocStrategyPriorityThursdayIniHh { get; set; }
    public DateTime DocStrategyPriorityThursdayEndHh { get; set; }
    public DateTime DocStrategyPriorityFridayIniHh { get; set; }
    public DateTime DocStrategyPriorityFridayEndHh { get; set; }
    public DateTime DocStrategyPrioritySaturdayIniHh { get; set; }
    public DateTime DocStrategyPrioritySaturdayEndHh { get; set; }
    public DateTime DocStrategyPrioritySundayIniHh { get; set; }
    public DateTime DocStrategyPrioritySundayEndHh { get; set; }
    public DateTime DocStrategyPriorityHolidayIniHh { get; set; }
    public DateTime DocStrategyPriorityHolidayEndHh { get; set; }
    public string DocStrategyPriorityCmm { get; set; }
    /// <summary>
    /// Order is nullable, just as in the base priority DTO.
    /// </summary>
    public Nullable<int> Order { get; set; }
    public string Cmm { get; set; }
}
