/*
 * Holds one center cost row together with a full copy of its work order's columns, all as get/set
 * auto-properties with no logic. Unlike the work order base row, the work order's own links appear
 * here only as int ids, without their code and name strings. It also carries planned amounts next
 * to the actual ones, and several separate Cmm strings: one per source prefix, plus Cmm1 and a
 * bare Cmm. Unset value types read as 0, false or DateTime.MinValue, while nullable ones read as
 * null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentWorkorderCenterCostDTO
{
    public int Id { get; set; }
    public string? DocumentWorkorderCenterCost { get; set; } = null;
    /// <summary>
    /// Nullable, so a missing percentage stays null rather than 0. Nothing here checks a range or a
    /// total across rows.
    /// </summary>
    public double? Percentage { get; set; }
    public int IdCenterCost { get; set; }
    public string? DocCenterCostCenterCostCode { get; set; }
    public string? DocCenterCostCenterCost { get; set; } = null;
    /// <summary>
    /// DocCenterCostCmm, DocDocumentWorkorderCmm, DocDocumentWorkorderCmm1 and Cmm are four
    /// distinct properties, and setting one leaves the others null.
    /// </summary>
    public string? DocCenterCostCmm { get; set; }
    public int IdDocumentWorkorder { get; set; }
    public string? DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
    public string? DocDocumentWorkorderReasonService { get; set; } = null;
    public string? DocDocumentWorkorderContact { get; set; } = null;
    public string? DocDocumentWorkorderPhone { get; set; } = null;
    /// <summary>
    /// A non-nullable bool, so an unset value reads as false.
    /// </summary>
    public bool DocDocumentWorkorderInWorkshop { get; set; }
    public string? DocDocumentWorkorderDiagnosisInitial { get; set; }
    public string? DocDocumentWorkorderJobtitle { get; set; }
    public string? DocDocumentWorkorderFax { get; set; }
    public string? DocDocumentWorkorderEmail { get; set; }
    public string? DocDocumentWorkorderAddressLocation { get; set; }
    public double DocDocumentWorkorderDurationDear { get; set; }
    /// <summary>
    /// Only this date is nullable. The commitment date and the four header dates below read as
    /// DateTime.MinValue when never set.
    /// </summary>
    public DateTime? DocDocumentWorkorderDateWarrantyDd { get; set; }
    public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }
    public string? DocDocumentWorkorderJobs { get; set; }
    public string? DocDocumentWorkorderRecommendations { get; set; }
    public string? DocDocumentWorkorderCommitments { get; set; }
    public string? DocDocumentWorkorderClaimFactory { get; set; }
    public double? DocDocumentWorkorderPercentageClient { get; set; }
    public double? DocDocumentWorkorderPercentageDistributor { get; set; }
    public double? DocDocumentWorkorderPercentageMaker { get; set; }
    public bool? DocDocumentWorkorderAccordingMaintenanceroutine { get; set; }
    public bool? DocDocumentWorkorderDistributeCenters { get; set; }
    /// <summary>
    /// From here the work order's links are bare ints that read 0 when unset, with no code or name
    /// strings beside them.
    /// </summary>
    public int DocDocumentWorkorderIdTypeService { get; set; }
    public string? DocDocumentWorkorderPrefix { get; set; } = null;
    public int DocDocumentWorkorderIdEquipment { get; set; }
    public string? DocDocumentWorkorderIdentifier { get; set; } = null;
    public int DocDocumentWorkorderIdUserCoordinator { get; set; }
    public int DocDocumentWorkorderIdReasonCancellation { get; set; }
    public int DocDocumentWorkorderIdBranch { get; set; }
    public int DocDocumentWorkorderIdSystem { get; set; }
    public int DocDocumentWorkorderIdDepartmentRequest { get; set; }
    public int DocDocumentWorkorderIdContract { get; set; }
    public int DocDocumentWorkorderIdZone { get; set; }
    public string? DocDocumentWorkorderCmm { get; set; }
    public string? DocDocumentWorkorderDocumentCode { get; set; }
    public int DocDocumentWorkorderDocumentNumber { get; set; }
    /// <summary>
    /// These actual amounts are not computed from each other or from the planned ones further down,
    /// so each holds only what is assigned.
    /// </summary>
    public double DocDocumentWorkorderSubtotal { get; set; }
    public double DocDocumentWorkorderDiscount { get; set; }
    public double DocDocumentWorkorderIva { get; set; }
    public double DocDocumentWorkorderTotal { get; set; }
    public double DocDocumentWorkorderCost { get; set; }
    public double DocDocumentWorkorderCosteffectiveness { get; set; }
    public double DocDocumentWorkorderTrm { get; set; }
    public DateTime DocDocumentWorkorderDateDh { get; set; }
    public DateTime DocDocumentWorkorderDateSuggestedDh { get; set; }
    public DateTime DocDocumentWorkorderDateClosingDd { get; set; }
    public DateTime DocDocumentWorkorderDateLimitDh { get; set; }
    public int DocDocumentWorkorderIdSubtypeDocument { get; set; }
    public int DocDocumentWorkorderIdThirdClient { get; set; }
    public int DocDocumentWorkorderIdDocument { get; set; }
    public int DocDocumentWorkorderIdThirdSupplier { get; set; }
    public int DocDocumentWorkorderIdPriorityDocument { get; set; }
    public int DocDocumentWorkorderIdCurrency { get; set; }
    public int DocDocumentWorkorderIdStateTypeDocument { get; set; }
    public int DocDocumentWorkorderIdReasonstate { get; set; }
    /// <summary>
    /// Planned amounts sit apart from the actual ones. A row may hold TotalPlanned 100 and Total
    /// 120, and no property reports the difference of 20.
    /// </summary>
    public double DocDocumentWorkorderSubtotalPlanned { get; set; }
    public double DocDocumentWorkorderDiscountPlanned { get; set; }
    public double DocDocumentWorkorderIvaPlanned { get; set; }
    public double DocDocumentWorkorderTotalPlanned { get; set; }
    public double DocDocumentWorkorderCostPlanned { get; set; }
    public int DocDocumentWorkorderIdUserAssigned { get; set; }
    public int DocDocumentWorkorderIdUserInUse { get; set; }
    public string? DocDocumentWorkorderCmm1 { get; set; }
    public string? Cmm { get; set; }
}
