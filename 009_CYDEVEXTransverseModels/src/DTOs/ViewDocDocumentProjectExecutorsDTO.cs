/*
 * Carries one row of the executors view, a wider form of the executors-base row. It adds the
 * executor's cost, schedule and user ids, plus the linked project's full columns, including its
 * amounts and dates. It is a flat holder with no behaviour, and the project's related records
 * appear only as foreign-key ids. Nothing here checks that IdDocumentProject matches the project
 * columns copied beside it.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// A DTO representing the database table "ViewDocDocumentProjectExecutors"
/// </summary>
public class ViewDocDocumentProjectExecutorsDTO
{
    public int Id { get; set; }
    public string? DocumentProjectExecutors { get; set; } = null;
    public int IdExecutors { get; set; }
    public string ProExecutorsExecutorsCode { get; set; } = null!;
    public string? ProExecutorsExecutors { get; set; } = null;
    /// <summary>
    /// Cost is a double and UnitTime a non-null string, and the class computes nothing from them
    /// together. UnitTime, like the other null! strings, holds null until assigned.
    /// </summary>
    public double ProExecutorsCost { get; set; }
    public int ProExecutorsIdScheduleJob { get; set; }
    public int ProExecutorsIdUser { get; set; }
    public int ProExecutorsIdScheduleExecutors { get; set; }
    public string ProExecutorsUnitTime { get; set; } = null!;
    public string? ProExecutorsCmm { get; set; }
    public int IdDocumentProject { get; set; }
    /// <summary>
    /// Project dates are non-nullable DateTime, so an unassigned one reads as DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime DocDocumentProjectDateStartDear { get; set; }
    public DateTime DocDocumentProjectDateEndDear { get; set; }
    public string? DocDocumentProjectDescription { get; set; }
    /// <summary>
    /// Budget is decimal? whereas the amounts below are double, so combining them needs an explicit
    /// cast, and a null Budget yields null in lifted arithmetic.
    /// </summary>
    public decimal? DocDocumentProjectBudget { get; set; }
    public string? DocDocumentProjectCmm { get; set; }
    public string DocDocumentProjectDocumentCode { get; set; } = null!;
    public string? DocDocumentProjectDocumentProject { get; set; } = null;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public double DocDocumentProjectSubtotal { get; set; }
    public double DocDocumentProjectDiscount { get; set; }
    public double DocDocumentProjectIva { get; set; }
    public double DocDocumentProjectTotal { get; set; }
    public double DocDocumentProjectCost { get; set; }
    public double DocDocumentProjectCosteffectiveness { get; set; }
    public double DocDocumentProjectTrm { get; set; }
    public DateTime DocDocumentProjectDateDh { get; set; }
    public DateTime DocDocumentProjectDateSuggestedDh { get; set; }
    public DateTime DocDocumentProjectDateClosingDd { get; set; }
    public DateTime DocDocumentProjectDateLimitDh { get; set; }
    public int DocDocumentProjectIdSubtypeDocument { get; set; }
    public int DocDocumentProjectIdThirdClient { get; set; }
    public int DocDocumentProjectIdDocument { get; set; }
    public int DocDocumentProjectIdThirdSupplier { get; set; }
    public int DocDocumentProjectIdPriorityDocument { get; set; }
    public int DocDocumentProjectIdCurrency { get; set; }
    public int DocDocumentProjectIdStateTypeDocument { get; set; }
    public int DocDocumentProjectIdReasonstate { get; set; }
    public double DocDocumentProjectSubtotalPlanned { get; set; }
    public double DocDocumentProjectDiscountPlanned { get; set; }
    public double DocDocumentProjectIvaPlanned { get; set; }
    public double DocDocumentProjectTotalPlanned { get; set; }
    public double DocDocumentProjectCostPlanned { get; set; }
    public int DocDocumentProjectIdUserAssigned { get; set; }
    public int DocDocumentProjectIdUserInUse { get; set; }
    public string? DocDocumentProjectName { get; set; } = null;
    public string? DocDocumentProjectPrefix { get; set; } = null;
    /// <summary>
    /// DocDocumentProjectCmm1 sits beside DocDocumentProjectCmm and the top-level Cmm as three
    /// separate nullable strings, and nothing links their values.
    /// </summary>
    public string? DocDocumentProjectCmm1 { get; set; }
    public string? Cmm { get; set; }
    public string? DocDocumentProjectIdentifier { get; set; } = null;
}
