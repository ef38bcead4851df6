/*
 * Holds a requisition record as plain settable properties, with the same core data under short
 * names and no prefixes. Each related item appears only as an integer id, with no code strings.
 * The Planned amounts sit beside the ordinary totals.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentRequisitionFullObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string PhoneDelivery { get; set; }
    public string AddressDelivery { get; set; }
    public string Subject { get; set; }
    public string Observations { get; set; }
    public string Applicant { get; set; }
    public int IdBranch { get; set; }
    public string Cmm { get; set; }
    /// <summary>
    /// This document code and number pair takes the place of the long prefixed pair in the base
    /// object, with the same types.
    /// </summary>
    public string DocumentCode { get; set; }
    public int DocumentNumber { get; set; }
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
    /// Related items appear only as ids here, so a caller needing their codes must look them up
    /// elsewhere.
    /// </summary>
    public int IdSubtypeDocument { get; set; }
    public int IdThirdClient { get; set; }
    public int IdDocument { get; set; }
    public int IdThirdSupplier { get; set; }
    public int IdPriorityDocument { get; set; }
    public int IdCurrency { get; set; }
    public int IdStateTypeDocument { get; set; }
    public int IdReasonstate { get; set; }
    /// <summary>
    /// The Planned amounts are separate doubles, and nothing here computes them from or compares
    /// them with Subtotal, Discount, Iva, Total or Cost.
    /// </summary>
    public double SubtotalPlanned { get; set; }
    public double DiscountPlanned { get; set; }
    public double IvaPlanned { get; set; }
    public double TotalPlanned { get; set; }
    public double CostPlanned { get; set; }
    public int IdUserAssigned { get; set; }
    public int IdUserInUse { get; set; }

    /// <summary>
    /// These three strings start as null and are the only members with an explicit initializer.
    /// </summary>
    public string DocumentRequisition { get; set; } = null;
    public string Prefix { get; set; } = null;
    public string Identifier { get; set; } = null;
}
