/*
 * Two flat shapes of a technical-report row with the columns of its expense, attention channel and
 * expense document joined in under the GasExpense, OrtChannelAttention and DocDocumentExpense
 * prefixes. ViewOrtReportTechnicalBaseDTO keeps keys, codes, numbers and display strings;
 * ViewOrtReportTechnicalDTO holds every Base property under the same name and type and adds the
 * rest of each joined row. The classes don't inherit from each other and carry no logic, so a
 * property added to one does not appear on the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// For each joined row it carries the key, code, number and display text, but none of that row's
/// amounts or dates; FromDh and Duration belong to the report itself.
/// </summary>
public class ViewOrtReportTechnicalBaseDTO
{
    public int Id { get; set; }
    public string ? ReportTechnicalCode { get; set; }
    public string ? Number { get; set; }
    public string ? Jobs { get; set; }
    public string ? Recommendations { get; set; }
    public string ? Commitments { get; set; }
    public int IdExpense { get; set; }
    public string ? GasExpenseExpenseCode { get; set; }
    public int GasExpenseNumber { get; set; }
    /// <summary>
    /// IdChannelAttention and IdDocumentExpense are int? while IdExpense is a plain int, so only
    /// those two can be null; an unset IdExpense reads 0.
    /// </summary>
    public int ? IdChannelAttention { get; set; }
    public string ? OrtChannelAttentionChannelAttentionCode { get; set; }
    public int ? IdDocumentExpense { get; set; }
    public string ? DocDocumentExpenseDocumentCode { get; set; }
    /// <summary>
    /// GasExpenseNumber and DocDocumentExpenseDocumentNumber are int while the report's own Number
    /// is a string, so Number orders as text: "9" sorts after "10", whereas 9 sorts before 10.
    /// </summary>
    public int DocDocumentExpenseDocumentNumber { get; set; }
    public string ? Cmm { get; set; }
    public DateTime ? FromDh { get; set; }
    public int ? Duration { get; set; }
    public string ? ReportTechnical { get; set; } = null!;
    public string ? GasExpenseExpense { get; set; } = null!;
    public string ? OrtChannelAttentionChannelAttention { get; set; } = null!;
    public string ? Diagnosis { get; set; } = null!;
    public string ? DocDocumentExpenseDocumentExpense { get; set; } = null!;
    public string ? DocDocumentExpensePrefix { get; set; } = null!;
    public string ? DocDocumentExpenseIdentifier { get; set; } = null!;
}

public class ViewOrtReportTechnicalDTO
{
    public int Id { get; set; }
    public string ? ReportTechnicalCode { get; set; }
    public string ? Number { get; set; }
    public string ? Jobs { get; set; }
    public string ? Recommendations { get; set; }
    public string ? Commitments { get; set; }
    public int IdExpense { get; set; }
    public string ? GasExpenseExpenseCode { get; set; }
    public int GasExpenseNumber { get; set; }
    /// <summary>
    /// The GasExpense block from DateDd to Cmm exists only on this class; Value is double, and
    /// DateDd is a non-nullable DateTime that stays DateTime.MinValue when not set.
    /// </summary>
    public DateTime GasExpenseDateDd { get; set; }
    public int GasExpenseDays { get; set; }
    public double GasExpenseValue { get; set; }
    public bool GasExpenseConsigned { get; set; }
    public int GasExpenseIdTypeExpense { get; set; }
    public int GasExpenseIdUserApprove { get; set; }
    public int GasExpenseIdUserApplicant { get; set; }
    public int GasExpenseIdStateTypeDocument { get; set; }
    public string ? GasExpenseCmm { get; set; }
    public int ? IdChannelAttention { get; set; }
    public string ? OrtChannelAttentionChannelAttentionCode { get; set; }
    public string ? OrtChannelAttentionCmm { get; set; }
    /// <summary>
    /// This key is nullable, but the DocDocumentExpense dates, amounts and ids after it are not and
    /// can't hold null; left unset they read 0, false or DateTime.MinValue.
    /// </summary>
    public int ? IdDocumentExpense { get; set; }
    public DateTime DocDocumentExpenseDateDd { get; set; }
    public int DocDocumentExpenseDays { get; set; }
    public bool DocDocumentExpenseConsigned { get; set; }
    public int DocDocumentExpenseIdUserApplicant { get; set; }
    public string ? DocDocumentExpenseCmm { get; set; }
    public string ? Cmm { get; set; }
    public string ? DocDocumentExpenseDocumentCode { get; set; }
    public int DocDocumentExpenseDocumentNumber { get; set; }
    /// <summary>
    /// Actual amounts; SubtotalPlanned, DiscountPlanned, IvaPlanned, TotalPlanned and CostPlanned
    /// further down mirror five of them one for one, all double.
    /// </summary>
    public double DocDocumentExpenseSubtotal { get; set; }
    public double DocDocumentExpenseDiscount { get; set; }
    public double DocDocumentExpenseIva { get; set; }
    public double DocDocumentExpenseTotal { get; set; }
    public double DocDocumentExpenseCost { get; set; }
    public double DocDocumentExpenseCosteffectiveness { get; set; }
    public double DocDocumentExpenseTrm { get; set; }
    public DateTime DocDocumentExpenseDateDh { get; set; }
    public DateTime DocDocumentExpenseDateSuggestedDh { get; set; }
    public DateTime DocDocumentExpenseDateClosingDd { get; set; }
    public DateTime DocDocumentExpenseDateLimitDh { get; set; }
    public int DocDocumentExpenseIdSubtypeDocument { get; set; }
    public int DocDocumentExpenseIdThirdClient { get; set; }
    public int DocDocumentExpenseIdDocument { get; set; }
    public int DocDocumentExpenseIdThirdSupplier { get; set; }
    public int DocDocumentExpenseIdPriorityDocument { get; set; }
    public int DocDocumentExpenseIdCurrency { get; set; }
    public int DocDocumentExpenseIdStateTypeDocument { get; set; }
    public int DocDocumentExpenseIdReasonstate { get; set; }
    public double DocDocumentExpenseSubtotalPlanned { get; set; }
    public double DocDocumentExpenseDiscountPlanned { get; set; }
    public double DocDocumentExpenseIvaPlanned { get; set; }
    public double DocDocumentExpenseTotalPlanned { get; set; }
    public double DocDocumentExpenseCostPlanned { get; set; }
    public int DocDocumentExpenseIdUserAssigned { get; set; }
    public int DocDocumentExpenseIdUserInUse { get; set; }
    /// <summary>
    /// DocDocumentExpenseCmm and DocDocumentExpenseCmm1 are separate properties under one prefix:
    /// the first closes the DateDd, Days, Consigned and IdUserApplicant group, the second the
    /// general document columns.
    /// </summary>
    public string ? DocDocumentExpenseCmm1 { get; set; }
    public DateTime ? FromDh { get; set; }
    public int ? Duration { get; set; }

    /// <summary>
    /// GasExpenseConcept and DocDocumentExpenseConcept are the only display strings not present on
    /// the Base class.
    /// </summary>
    public string ? ReportTechnical { get; set; } = null!;
    public string ? GasExpenseExpense { get; set; } = null!;
    public string ? GasExpenseConcept { get; set; } = null!;
    public string ? OrtChannelAttentionChannelAttention { get; set; } = null!;
    public string ? Diagnosis { get; set; } = null!;
    public string ? DocDocumentExpenseDocumentExpense { get; set; } = null!;
    public string ? DocDocumentExpenseConcept { get; set; } = null!;
    public string ? DocDocumentExpensePrefix { get; set; } = null!;
    public string ? DocDocumentExpenseIdentifier { get; set; } = null!;
}
