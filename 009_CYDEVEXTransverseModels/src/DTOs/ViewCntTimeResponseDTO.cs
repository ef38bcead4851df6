/*
 * Holds a response-time row joined with the full contract, priority-document and strategy-priority
 * columns. It declares every property of ViewCntTimeResponseBaseDTO with the same name and type
 * and adds the rest. The two classes are not related by inheritance, so a change to a shared
 * property has to be made in both, and values have to be copied by name.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntTimeResponseDTO
{
    public int Id { get; set; }
    public string? TimeResponse { get; set; } = null;
    public string TimeResponseCode { get; set; } = null!;
    /// <summary>
    /// TimeLimit is separate from DocPriorityDocumentTimeResponse below. Both are ints, and nothing
    /// in the class links one to the other.
    /// </summary>
    public int TimeLimit { get; set; }
    public int IdContract { get; set; }
    public string? CntContractContract { get; set; } = null;
    public string? CntContractNumber { get; set; } = null;
    public string CntContractContractCode { get; set; } = null!;
    public decimal? CntContractTotalContract { get; set; }
    public decimal? CntContractBudget { get; set; }
    public DateTime CntContractDateStartDd { get; set; }
    public DateTime? CntContractDateEndDd { get; set; }
    public int? CntContractDaysCompliance { get; set; }
    public string? CntContractConditions { get; set; } = null;
    public int CntContractIdPeriodContract { get; set; }
    public int CntContractIdThird { get; set; }
    public int CntContractIdTypeService { get; set; }
    public int CntContractIdTypeContract { get; set; }
    public int CntContractIdThirdService { get; set; }
    public int CntContractIdSubtypeDocument { get; set; }
    public int CntContractIdDepartmentRequest { get; set; }
    public int CntContractIdUserCoordinator { get; set; }
    public int CntContractIdDocumentRental { get; set; }
    public int CntContractIdStateTypeDocumentInitial { get; set; }
    public int CntContractIdSubtypeDocumentRequest { get; set; }
    public string? CntContractCmm { get; set; } = null;
    public int IdPriorityDocument { get; set; }
    public string? DocPriorityDocumentPriorityDocument { get; set; } = null;
    public string DocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
    public int DocPriorityDocumentTimeResponse { get; set; }
    public int DocPriorityDocumentIdTypeDocument { get; set; }
    public int DocPriorityDocumentIdStrategyPriority { get; set; }
    /// <summary>
    /// DocPriorityDocumentOrder is the only int? in the priority group; the other int columns of
    /// that group read 0 when unset.
    /// </summary>
    public int? DocPriorityDocumentOrder { get; set; }
    public string? DocPriorityDocumentCmm { get; set; } = null;
    public int IdStrategyPriority { get; set; }
    public string? DocStrategyPriorityStrategyPriority { get; set; } = null;
    public string DocStrategyPriorityStrategyPriorityCode { get; set; } = null!;
    /// <summary>
    /// The strategy columns hold a start and an end DateTime for each day of the week and for
    /// holidays, which makes sixteen values. None of them is nullable, so a day left unset reads
    /// DateTime.MinValue at both ends rather than null.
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
    public string? DocStrategyPriorityCmm { get; set; } = null;
    public string? Cmm { get; set; } = null;
}
