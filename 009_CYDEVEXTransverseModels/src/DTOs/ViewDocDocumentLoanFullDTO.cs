/*
 * Flat loan record that keeps the loan's own columns under unprefixed names and only the integer
 * keys of related records. Its members mirror by name the top-level and DocDocumentLoan-prefixed
 * members of ViewDocDocumentLoanDTO, without related-record columns or password fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentLoanFullDTO
{
    //doc_document_loan
    public int Id { get; set; }
    public string? DocumentLoan { get; set; } = null;
    public DateTime? DateLoanDd { get; set; }
    public DateTime? DateCommitmentDd { get; set; }
    public string? Grades { get; set; }
    /// <summary>
    /// The delivering user appears only as this key; no user columns are included.
    /// </summary>
    public int IdUserDelivered { get; set; }
    public string? Cmm { get; set; }
    /// <summary>
    /// DocumentCode is non-nullable with no initializer, so it stays null until set.
    /// </summary>
    public string DocumentCode { get; set; }
    public int DocumentNumber { get; set; }
    public string? Prefix { get; set; } = null;
    /// <summary>
    /// Identifier here matches DocDocumentLoanIdentifier in the flattened view.
    /// </summary>
    public string? Identifier { get; set; } = null;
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
}
