/*
 * Holds the entrance record's own fields as plain public properties with short names, without the
 * prefixed related-record blocks and without JsonIgnore. The strings are null and the numbers,
 * bools and dates hold their defaults until they are set.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentEntranceFullDTO
{
    public int Id { get; set; }
    public string PhoneDelivery { get; set; }
    public string AddressDelivery { get; set; }
    public string Subject { get; set; }
    public string Observations { get; set; }
    public string Applicant { get; set; }
    public int IdUserReceives { get; set; }
    public int IdThirdConveyor { get; set; }
    public int IdBranch { get; set; }
    public bool IsByAdjustment { get; set; }
    public string Cmm { get; set; }
    /// <summary>
    /// These match the DocDocumentEntrance* fields of ViewDocDocumentEntranceDTO with the prefix
    /// dropped. The two classes are separate, so a field added to one is not added to the other.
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
    public string DocumentEntrance { get; set; } = null;
    public string Prefix { get; set; } = null;
    public string Identifier { get; set; } = null;
}
