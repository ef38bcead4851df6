/*
 * Two flat shapes of a row linking a technical report (IdReportTechnical) to a
 * DocDocumentWorkorder row (IdDocumentWorkorder), with each side's columns copied in under its
 * prefix. The Base class holds keys, codes, numbers, display strings and the link's own Cmm and
 * Observations; each of these exists with the same type on ViewOrtReportTechnicalWorkorderDTO,
 * which adds the remaining columns of both rows. Neither class inherits from the other or has
 * logic, so property changes must be made in both.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// Cmm and Observations carry no prefix, so they belong to the link row itself rather than to the
/// report or the DocDocumentWorkorder row.
/// </summary>
public class ViewOrtReportTechnicalWorkorderBaseDTO
{
    public int Id { get; set; }
    public int IdReportTechnical { get; set; }
    public string ? OrtReportTechnicalReportTechnicalCode { get; set; }
    public string ? OrtReportTechnicalNumber { get; set; }
    public int IdDocumentWorkorder { get; set; }
    public string ? DocDocumentWorkorderDocumentCode { get; set; }
    public int DocDocumentWorkorderDocumentNumber { get; set; }
    public string ? Cmm { get; set; }
    public string ? OrtReportTechnicalReportTechnical { get; set; } = null!;
    public string ? DocDocumentWorkorderDocumentWorkorder { get; set; } = null!;
    public string ? DocDocumentWorkorderPrefix { get; set; } = null!;
    public string ? DocDocumentWorkorderIdentifier { get; set; } = null!;
    public string ? Observations { get; set; } = null!;
}



public class ViewOrtReportTechnicalWorkorderDTO
{
    public int Id { get; set; }
    public int IdReportTechnical { get; set; }
    /// <summary>
    /// The thirteen OrtReportTechnical properties match those of ViewOrtReportTechnicalFailureDTO
    /// one for one, so a mapping written for that prefix group fits both.
    /// </summary>
    public string ? OrtReportTechnicalReportTechnicalCode { get; set; }
    public string ? OrtReportTechnicalNumber { get; set; }
    public string ? OrtReportTechnicalJobs { get; set; }
    public string ? OrtReportTechnicalRecommendations { get; set; }
    public string ? OrtReportTechnicalCommitments { get; set; }
    public int OrtReportTechnicalIdExpense { get; set; }
    public int ? OrtReportTechnicalIdChannelAttention { get; set; }
    public int ? OrtReportTechnicalIdDocumentExpense { get; set; }
    public string ? OrtReportTechnicalCmm { get; set; }
    public DateTime ? OrtReportTechnicalFromDh { get; set; }
    public int ? OrtReportTechnicalDuration { get; set; }
    /// <summary>
    /// Key of the DocDocumentWorkorder row: its columns come as a block ending in
    /// DocDocumentWorkorderCmm, then a DocumentCode-to-Cmm1 block identical to the one
    /// ViewOrtReportTechnicalDTO carries under DocDocumentExpense.
    /// </summary>
    public int IdDocumentWorkorder { get; set; }
    public bool DocDocumentWorkorderInWorkshop { get; set; }
    public string ? DocDocumentWorkorderDiagnosisInitial { get; set; }
    public string ? DocDocumentWorkorderJobtitle { get; set; }
    public string ? DocDocumentWorkorderFax { get; set; }
    public string ? DocDocumentWorkorderEmail { get; set; }
    public string ? DocDocumentWorkorderAddressLocation { get; set; }
    public double DocDocumentWorkorderDurationDear { get; set; }
    /// <summary>
    /// DateWarrantyDd is DateTime? and can be null, while DateCommitmentDh is a plain DateTime that
    /// reads DateTime.MinValue when not set.
    /// </summary>
    public DateTime ? DocDocumentWorkorderDateWarrantyDd { get; set; }
    public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }
    public string ? DocDocumentWorkorderJobs { get; set; }
    public string ? DocDocumentWorkorderRecommendations { get; set; }
    public string ? DocDocumentWorkorderCommitments { get; set; }
    public string ? DocDocumentWorkorderClaimFactory { get; set; }
    /// <summary>
    /// The three percentages are independent nullable doubles; nothing here requires them to add up
    /// to 100, so 50, 30 and null is an acceptable state for this object.
    /// </summary>
    public double ? DocDocumentWorkorderPercentageClient { get; set; }
    public double ? DocDocumentWorkorderPercentageDistributor { get; set; }
    public double ? DocDocumentWorkorderPercentageMaker { get; set; }
    /// <summary>
    /// Nullable flags, so false and null are distinct values; C# won't accept a bool? directly as
    /// an if condition, so test with == true or similar.
    /// </summary>
    public bool ? DocDocumentWorkorderAccordingMaintenanceroutine { get; set; }
    public bool ? DocDocumentWorkorderDistributeCenters { get; set; }
    /// <summary>
    /// These ids are plain ints and cannot be null; an unset one reads 0.
    /// </summary>
    public int DocDocumentWorkorderIdTypeService { get; set; }
    public int DocDocumentWorkorderIdEquipment { get; set; }
    public int DocDocumentWorkorderIdUserCoordinator { get; set; }
    public int DocDocumentWorkorderIdReasonCancellation { get; set; }
    public int DocDocumentWorkorderIdBranch { get; set; }
    public int DocDocumentWorkorderIdSystem { get; set; }
    public int DocDocumentWorkorderIdDepartmentRequest { get; set; }
    public int DocDocumentWorkorderIdContract { get; set; }
    public int DocDocumentWorkorderIdZone { get; set; }
    public string ? DocDocumentWorkorderCmm { get; set; }
    public string ? DocDocumentWorkorderDocumentCode { get; set; }
    public int DocDocumentWorkorderDocumentNumber { get; set; }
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
    public double DocDocumentWorkorderSubtotalPlanned { get; set; }
    public double DocDocumentWorkorderDiscountPlanned { get; set; }
    public double DocDocumentWorkorderIvaPlanned { get; set; }
    public double DocDocumentWorkorderTotalPlanned { get; set; }
    public double DocDocumentWorkorderCostPlanned { get; set; }
    public int DocDocumentWorkorderIdUserAssigned { get; set; }
    public int DocDocumentWorkorderIdUserInUse { get; set; }
    public string ? DocDocumentWorkorderCmm1 { get; set; }
    /// <summary>
    /// The link row's own comment, separate from DocDocumentWorkorderCmm and
    /// DocDocumentWorkorderCmm1, which belong to the document.
    /// </summary>
    public string ? Cmm { get; set; }
    public string ? OrtReportTechnicalReportTechnical { get; set; } = null!;
    public string ? OrtReportTechnicalDiagnosis { get; set; } = null!;
    public string ? DocDocumentWorkorderDocumentWorkorder { get; set; } = null!;
    public string ? DocDocumentWorkorderReasonService { get; set; } = null!;
    public string ? DocDocumentWorkorderContact { get; set; } = null!;
    public string ? DocDocumentWorkorderPhone { get; set; } = null!;
    public string ? DocDocumentWorkorderPrefix { get; set; } = null!;
    public string ? DocDocumentWorkorderIdentifier { get; set; } = null!;
    /// <summary>
    /// Also present on the Base class; like the other null!-initialised strings it starts as null.
    /// </summary>
    public string ? Observations { get; set; } = null!;
}
