/*
 * Two flat property bags for a row that ties a technical report (IdReportTechnical) to three
 * EquFailure entries through IdFailure, IdFailureCause and IdFailureEffect, with each key followed
 * by the columns carrying its prefix. Neither class has behaviour or inherits from the other.
 * Every property of the Base class reappears on ViewOrtReportTechnicalFailureDTO with the same
 * name and type, so a new column has to be added to both by hand.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewOrtReportTechnicalFailureBaseDTO
{
    public int Id { get; set; }
    public int IdReportTechnical { get; set; }
    public string ? OrtReportTechnicalReportTechnicalCode { get; set; }
    public string ? OrtReportTechnicalNumber { get; set; }
    public int IdFailure { get; set; }
    public string ? EquFailureFailureCode { get; set; }
    public int IdFailureCause { get; set; }
    public string ? EquFailureCauseFailureCode { get; set; }
    public int IdFailureEffect { get; set; }
    public string ? EquFailureEffectFailureCode { get; set; }
    public string ? Cmm { get; set; }
    public string ? ReportTechnicalFailure { get; set; } = null!;
    public string ? OrtReportTechnicalReportTechnical { get; set; } = null!;
    public string ? EquFailureFailure { get; set; } = null!;
    public string ? EquFailureCauseFailure { get; set; } = null!;
    public string ? EquFailureEffectFailure { get; set; } = null!;
}

/// <summary>
/// Adds Jobs, Recommendations, Commitments, the expense and channel keys, FromDh, Duration and
/// Diagnosis for the report, and for each EquFailure group a type id, its own id, Cmm and
/// Procedure.
/// </summary>
public class ViewOrtReportTechnicalFailureDTO
{
    public int Id { get; set; }
    public int IdReportTechnical { get; set; }
    public string ? OrtReportTechnicalReportTechnicalCode { get; set; }
    public string ? OrtReportTechnicalNumber { get; set; }
    public string ? OrtReportTechnicalJobs { get; set; }
    public string ? OrtReportTechnicalRecommendations { get; set; }
    public string ? OrtReportTechnicalCommitments { get; set; }
    public int OrtReportTechnicalIdExpense { get; set; }
    /// <summary>
    /// Only these two report keys are int?; OrtReportTechnicalIdExpense and the other Id fields are
    /// plain int and read 0 when never set.
    /// </summary>
    public int ? OrtReportTechnicalIdChannelAttention { get; set; }
    public int ? OrtReportTechnicalIdDocumentExpense { get; set; }
    public string ? OrtReportTechnicalCmm { get; set; }
    public DateTime ? OrtReportTechnicalFromDh { get; set; }
    public int ? OrtReportTechnicalDuration { get; set; }
    public int IdFailure { get; set; }
    public string ? EquFailureFailureCode { get; set; }
    public int EquFailureIdTypeFailure { get; set; }
    /// <summary>
    /// EquFailureIdFailure is a column of the failure row, distinct from the IdFailure key above;
    /// the cause and effect groups repeat the same pair.
    /// </summary>
    public int EquFailureIdFailure { get; set; }
    public string ? EquFailureCmm { get; set; }
    public int IdFailureCause { get; set; }
    public string ? EquFailureCauseFailureCode { get; set; }
    public int EquFailureCauseIdTypeFailure { get; set; }
    public int EquFailureCauseIdFailure { get; set; }
    public string ? EquFailureCauseCmm { get; set; }
    public int IdFailureEffect { get; set; }
    public string ? EquFailureEffectFailureCode { get; set; }
    public int EquFailureEffectIdTypeFailure { get; set; }
    public int EquFailureEffectIdFailure { get; set; }
    public string ? EquFailureEffectCmm { get; set; }
    public string ? Cmm { get; set; }
    public string ? ReportTechnicalFailure { get; set; } = null!;
    public string ? OrtReportTechnicalReportTechnical { get; set; } = null!;
    public string ? OrtReportTechnicalDiagnosis { get; set; } = null!;
    public string ? EquFailureFailure { get; set; } = null!;
    public string ? EquFailureProcedure { get; set; } = null!;
    public string ? EquFailureCauseFailure { get; set; } = null!;
    public string ? EquFailureCauseProcedure { get; set; } = null!;
    public string ? EquFailureEffectFailure { get; set; } = null!;
    public string ? EquFailureEffectProcedure { get; set; } = null!;
}
