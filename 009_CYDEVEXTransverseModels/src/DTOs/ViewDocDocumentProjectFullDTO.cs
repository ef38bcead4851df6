/*
 * Carries one project row with the project's own columns under short, unprefixed names such as
 * Prefix, DocumentCode, Subtotal and IdCurrency, and refers to related records only by id. It has
 * no behaviour. Amounts are double except the decimal? Budget. DocumentProject and DocumentCode
 * are declared non-null but hold null until set.
 */
using AutoMapper;
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// A DTO representing the database table "ViewDocDocumentProjectFull"
/// </summary>
public class ViewDocDocumentProjectFullDTO
{
    public int Id { get; set; }
    public string DocumentProject { get; set; } = null!;
    public string? Name { get; set; } = null;
    public string? Prefix { get; set; } = null;
    public DateTime DateStartDear { get; set; }
    public DateTime DateEndDear { get; set; }
    public string? Description { get; set; }
    public decimal? Budget { get; set; }
    public string? Cmm { get; set; }
    public string DocumentCode { get; set; } = null!;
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
    /// Each related record appears only as a non-nullable int id, so an unset reference reads 0,
    /// and none of the joined columns are included.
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
    public string? Identifier { get; set; } = null;
}
