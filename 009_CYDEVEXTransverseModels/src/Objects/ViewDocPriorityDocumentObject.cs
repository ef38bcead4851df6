/*
 * Holds every member of ViewDocPriorityDocumentBaseObject, plus further columns of the linked
 * type-document record and the full weekly schedule of the linked strategy-priority record. The
 * two classes are unrelated types with no inheritance. A member added to one does not appear in
 * the other, and copying between them has to be done member by member.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocPriorityDocumentObject
{
    public int Id { get; set; }
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string PriorityDocument { get; set; } = null!;
    public string PriorityDocumentCode { get; set; } = null!;
    public int TimeResponse { get; set; }
    public int IdTypeDocument { get; set; }
    public string? DocTypeDocumentTypeDocument { get; set; } = null!;
    public string DocTypeDocumentTypeDocumentCode { get; set; } = null!;
    /// <summary>
    /// These DocTypeDocument flags are plain bools and read false when not set, which is
    /// indistinguishable from an explicit false.
    /// </summary>
    public bool DocTypeDocumentIsDispatch { get; set; }
    public bool DocTypeDocumentShowStorage { get; set; }
    public bool DocTypeDocumentShowCenterCost { get; set; }
    public bool DocTypeDocumentShowIncoterm { get; set; }
    public bool DocTypeDocumentCanBeMajor { get; set; }
    public bool DocTypeDocumentCanBeMinor { get; set; }
    public bool DocTypeDocumentIsUrgent { get; set; }
    public string DocTypeDocumentCmm { get; set; } = null!;
    public int IdStrategyPriority { get; set; }
    public string? DocStrategyPriorityStrategyPriority { get; set; } = null!;
    public string DocStrategyPriorityStrategyPriorityCode { get; set; } = null!;
    /// <summary>
    /// Each weekday and the holiday entry has an Ini and End DateTime pair. All sixteen are
    /// non-nullable and default to DateTime.MinValue when unset.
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
    public string DocStrategyPriorityCmm { get; set; } = null!;
    /// <summary>
    /// Same nullable Order as the base object, so null means no order was given.
    /// </summary>
    public int? Order {get;set;}
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
