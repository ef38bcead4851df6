/*
 * Holds one loan record as flat, unprefixed auto-properties: its own columns, the document values
 * (code, number, amounts, planned amounts, dates), related records as raw int ids only, and three
 * nullable strings at the end.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentLoanFullObject
{
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public DateTime? DateLoanDd { get; set; }
    public DateTime? DateCommitmentDd { get; set; }
    public string Grades { get; set; } = null!;
    public int IdUserDelivered { get; set; }
    /// <summary>
    /// Cmm and DocumentCode are declared non-nullable, but the null! initialiser leaves them null
    /// until set.
    /// </summary>
    public string Cmm { get; set; } = null!;
    public string DocumentCode { get; set; } = null!;
    public int DocumentNumber { get; set; }
    /// <summary>
    /// Amounts are doubles, so exact equality tests between computed and stored totals can fail on
    /// binary rounding.
    /// </summary>
    public double Subtotal { get; set; }
    public double Discount { get; set; }
    public double Iva { get; set; }
    public double Total { get; set; }
    public double Cost { get; set; }
    public double Costeffectiveness { get; set; }
    public double Trm { get; set; }
    public DateTime DateDh { get; set; }
    public DateTime DateSuggestedDh { get; set; }
    public DateTime DateClosingDd { get; set; }
    public DateTime DateLimitDh { get; set; }
    /// <summary>
    /// All related records are plain int ids, so an absent reference can only appear as 0.
    /// </summary>
    public int IdSubtypeDocument { get; set; }
    public int IdThirdClient { get; set; }
    public int IdDocument { get; set; }
    public int IdThirdSupplier { get; set; }
    public int IdPriorityDocument { get; set; }
    public int IdCurrency { get; set; }
    public int IdStateTypeDocument { get; set; }
    public int IdReasonstate { get; set; }
    public double SubtotalPlanned { get; set; }
    public double DiscountPlanned { get; set; }
    public double IvaPlanned { get; set; }
    public double TotalPlanned { get; set; }
    public double CostPlanned { get; set; }
    public int IdUserAssigned { get; set; }
    public int IdUserInUse { get; set; }

    /// <summary>
    /// These three strings are nullable and start null. The class does not derive Identifier or
    /// Prefix from DocumentCode or DocumentNumber.
    /// </summary>
    public string? DocumentLoan { get; set; } = null;
    public string? Prefix { get; set; } = null;
    public string? Identifier { get; set; } = null;

}
