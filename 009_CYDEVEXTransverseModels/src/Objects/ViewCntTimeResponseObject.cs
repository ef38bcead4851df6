/*
 * Holds a full time-response record together with the complete columns of its linked contract,
 * priority document and priority strategy, each group led by its Id property and named with that
 * record's prefix. It contains every property of ViewCntTimeResponseBaseObject with the same type
 * and adds the rest, but does not derive from it. No property is computed or validated, so keeping
 * each key consistent with its copied fields falls to whoever fills the object.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCntTimeResponseObject
{
    public int Id
    { get; set; }
    public string Uid
    { get; set; }
    public string Eid
    { get; set; }
    public int IdUserModifier
    { get; set; }
    public int IdUserCreator
    { get; set; }
    public DateTime DateModification
    { get; set; }
    public DateTime DateCreation
    { get; set; }
    public bool Active
    { get; set; }
    public string TimeResponse
    { get; set; } = null;
    public string TimeResponseCode
    { get; set; }
    public int TimeLimit
    { get; set; }
    public int IdContract
    { get; set; }
    public string CntContractContractCode
    { get; set; }
    public string CntContractContract
    { get; set; } = null;
    public string CntContractNumber
    { get; set; } = null;
    public decimal? CntContractTotalContract
    { get; set; }
    public decimal? CntContractBudget
    { get; set; }
    /// <summary>
    /// The contract start is non-nullable while its end is nullable, so only the end can record
    /// absence as null.
    /// </summary>
    public DateTime CntContractDateStartDd
    { get; set; }
    public DateTime? CntContractDateEndDd
    { get; set; }
    public int? CntContractDaysCompliance
    { get; set; }
    public string CntContractConditions
    { get; set; }
    public int CntContractIdPeriodContract
    { get; set; }
    public int CntContractIdThird
    { get; set; }
    public int CntContractIdTypeService
    { get; set; }
    public int CntContractIdTypeContract
    { get; set; }
    public int CntContractIdThirdService
    { get; set; }
    public int CntContractIdSubtypeDocument
    { get; set; }
    public int CntContractIdDepartmentRequest
    { get; set; }
    public int CntContractIdUserCoordinator
    { get; set; }
    public int CntContractIdDocumentRental
    { get; set; }
    public int CntContractIdStateTypeDocumentInitial
    { get; set; }
    public int CntContractIdSubtypeDocumentRequest
    { get; set; }
    public string CntContractCmm
    { get; set; }
    public int IdPriorityDocument
    { get; set; }
    public string DocPriorityDocumentPriorityDocumentCode
    { get; set; }
    public string DocPriorityDocumentPriorityDocument
    { get; set; } = null;
    /// <summary>
    /// DocPriorityDocumentTimeResponse is an int, unlike the string TimeResponse at the top of the
    /// class; they share part of a name but not a type or a value.
    /// </summary>
    public int DocPriorityDocumentTimeResponse
    { get; set; }
    public int DocPriorityDocumentIdTypeDocument
    { get; set; }
    public int DocPriorityDocumentIdStrategyPriority
    { get; set; }
    /// <summary>
    /// DocPriorityDocumentOrder is the only nullable int in the priority group, so it stays null
    /// when absent while the other priority ints read 0.
    /// </summary>
    public int? DocPriorityDocumentOrder
    { get; set; }
    public string DocPriorityDocumentCmm
    { get; set; }
    public int IdStrategyPriority
    { get; set; }
    public string DocStrategyPriorityStrategyPriorityCode
    { get; set; }
    public string DocStrategyPriorityStrategyPriority
    { get; set; } = null;
    /// <summary>
    /// Each weekday and the holiday has a non-nullable Ini/End DateTime pair, sixteen properties in
    /// all. An unset pair reads DateTime.MinValue for both, and the class does not require Ini to
    /// come before End.
    /// </summary>
    public DateTime DocStrategyPriorityMondayIniHh
    { get; set; }
    public DateTime DocStrategyPriorityMondayEndHh
    { get; set; }
    public DateTime DocStrategyPriorityTuesdayIniHh
    { get; set; }
    public DateTime DocStrategyPriorityTuesdayEndHh
    { get; set; }
    public DateTime DocStrategyPriorityWednesdayIniHh
    { get; set; }
    public DateTime DocStrategyPriorityWednesdayEndHh
    { get; set; }
    public DateTime DocStrategyPriorityThursdayIniHh
    { get; set; }
    public DateTime DocStrategyPriorityThursdayEndHh
    { get; set; }
    public DateTime DocStrategyPriorityFridayIniHh
    { get; set; }
    public DateTime DocStrategyPriorityFridayEndHh
    { get; set; }
    public DateTime DocStrategyPrioritySaturdayIniHh
    { get; set; }
    public DateTime DocStrategyPrioritySaturdayEndHh
    { get; set; }
    public DateTime DocStrategyPrioritySundayIniHh
    { get; set; }
    public DateTime DocStrategyPrioritySundayEndHh
    { get; set; }
    public DateTime DocStrategyPriorityHolidayIniHh
    { get; set; }
    public DateTime DocStrategyPriorityHolidayEndHh
    { get; set; }
    public string DocStrategyPriorityCmm
    { get; set; }
    public string Cmm
    { get; set; }
    public string Multicompany
    { get; set; } = null;
}
