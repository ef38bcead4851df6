/*
 * Holds one line item of a document, with planned and executed figures side by side. It has no
 * logic, so no total, tax or discount is derived here. Money fields are decimal, while quantities,
 * hours and percentages are double, so any arithmetic that mixes them needs an explicit
 * conversion.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_item_document Object
/// </summary>
public class DocItemDocumentObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string ItemDocumentCode { get; set; }

    /// <summary>
    /// Three separate hour buckets held as doubles; nothing here checks that they fit any total
    /// duration.
    /// </summary>
    public double HoursOrdinals { get; set; }

    public double HoursHolidays { get; set; }

    public double HoursNocturnal { get; set; }

    /// <summary>
    /// Quantities are double while unit values and totals below are decimal, so multiplying one by
    /// the other needs a cast.
    /// </summary>
    public double AmountPlanned { get; set; }

    public double AmountExecuted { get; set; }

    public decimal ValueUnitaryPlanned { get; set; }

    public decimal ValueUnitaryExecuted { get; set; }

    /// <summary>
    /// Subtotal, total, tax and discount amounts are stored rather than computed: changing an
    /// amount or unit value does not update them, so whoever changes one must also recompute the
    /// rest.
    /// </summary>
    public decimal SubtotalPlanned { get; set; }

    public decimal SubtotalExecuted { get; set; }

    public decimal TotalPlanned { get; set; }

    public decimal TotalExecuted { get; set; }

    /// <summary>
    /// The rate is double while IvaPlanned and IvaExecuted are decimal; for example, a rate of 19
    /// applied to a decimal subtotal of 100 needs a cast before multiplying.
    /// </summary>
    public double Porciva { get; set; }

    public decimal IvaPlanned { get; set; }

    public decimal IvaExecuted { get; set; }

    /// <summary>
    /// Like Porciva, a double rate paired with decimal amounts below.
    /// </summary>
    public double Porcdto { get; set; }

    public decimal DiscPlanned { get; set; }

    public decimal DiscExecuted { get; set; }

    public bool Payfor { get; set; }

    public bool IsUrgent { get; set; }

    /// <summary>
    /// Nullable, so a line without a warranty date can be told apart from one that has a date.
    /// </summary>
    public DateTime? ExpirationWarrantyDd { get; set; }

    public double? HoursWarranty { get; set; }

    /// <summary>
    /// Nullable shares with no rule here that they add up to any total.
    /// </summary>
    public double? PercentageClient { get; set; }

    public double? PercentageDistributor { get; set; }

    public double? PercentageMaker { get; set; }

    public bool AffectInventory { get; set; }

    /// <summary>
    /// These link ids are non-nullable ints, so an unset link reads as 0.
    /// </summary>
    public int IdDocument { get; set; }

    public int IdItemDocument { get; set; }

    public int IdCenterCost { get; set; }

    public int IdCatalog { get; set; }

    public int IdStorage { get; set; }

    public int IdIncoterm { get; set; }

    /// <summary>
    /// Non-nullable int, so a line with no superior can only be shown by a value such as the
    /// default 0; the class sets no such rule itself.
    /// </summary>
    public int IdItemDocumentSuperior { get; set; }

    /// <summary>
    /// Costs are double, unlike the decimal value fields above, so mixing them in one sum needs a
    /// conversion.
    /// </summary>
    public double CostPlanned { get; set; }

    public double CostExecuted { get; set; }

    public int IdPricelist { get; set; }

    /// <summary>
    /// These four nullable doubles can be left out, unlike the non-nullable numbers above, which
    /// default to 0.
    /// </summary>
    public double? Vrbase { get; set; }

    public double? Vrenlist { get; set; }

    public double? Porcdiscount { get; set; }

    public double QtyAssistant { get; set; }

    public double? PercentageMargin { get; set; }

    public double? MarginPlanned { get; set; }

    public string Cmm { get; set; }

    public int IdReportTechnical { get; set; }

    /// <summary>
    /// Both strings start as null until assigned.
    /// </summary>
    public string ItemDocument { get; set; } = null;

    public string Detail { get; set; } = null;
}
