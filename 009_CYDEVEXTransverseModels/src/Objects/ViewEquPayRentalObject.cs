/*
 * Holds one pay-rental entry as a plain bag of auto-properties with no logic. The entry's own
 * values come first, followed by properties prefixed DocDocumentRental that sit beside
 * IdDocumentRental and repeat attributes under that prefix. Nothing is computed or validated, so
 * every value is whatever the code filling the object assigns, and unset members keep their type
 * defaults.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquPayRentalObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string PayRentalCode { get; set; }
    /// <summary>
    /// ValueByCharge is decimal while the DocDocumentRental amounts below are double, so combining
    /// them needs an explicit cast in C#, and converting a double to decimal throws
    /// OverflowException for NaN or values outside decimal's range.
    /// </summary>
    public decimal ValueByCharge { get; set; }
    /// <summary>
    /// Nullable, so a missing invoiced amount stays null and can be told apart from an invoiced
    /// value of 0, unlike ValueByCharge, which reads 0 when unset.
    /// </summary>
    public decimal? ValueInvoiced { get; set; } = null;
    public string NumberBill { get; set; }
    /// <summary>
    /// Non-nullable, so if never assigned it holds DateTime.MinValue, whereas DateBillDd below
    /// stays null when no bill date is given.
    /// </summary>
    public DateTime DateExpectedPayDd { get; set; }
    public DateTime? DateBillDd { get; set; } = null;
    /// <summary>
    /// The = null initializers here and elsewhere give a string the value it already starts with,
    /// so they change nothing at run time.
    /// </summary>
    public string PayRental { get; set; } = null;
    public string Cmm { get; set; }
    public int IdDocumentRental { get; set; }
    public DateTime? DocDocumentRentalDateEndDd { get; set; } = null;
    public bool DocDocumentRentalMonthDefeated { get; set; }
    public string DocDocumentRentalObservations { get; set; }
    public bool DocDocumentRentalExecuteReturn { get; set; }
    public string DocDocumentRentalCmm { get; set; }
    public string DocDocumentRentalDocumentCode { get; set; }
    public int DocDocumentRentalDocumentNumber { get; set; }
    public string DocDocumentRentalDocumentRental { get; set; } = null;
    public double DocDocumentRentalSubtotal { get; set; }
    public double DocDocumentRentalDiscount { get; set; }
    public double DocDocumentRentalIva { get; set; }
    public double DocDocumentRentalTotal { get; set; }
    public double DocDocumentRentalCost { get; set; }
    public double DocDocumentRentalCosteffectiveness { get; set; }
    public double DocDocumentRentalTrm { get; set; }
    public DateTime DocDocumentRentalDateDh { get; set; }
    public DateTime DocDocumentRentalDateSuggestedDh { get; set; }
    public DateTime DocDocumentRentalDateClosingDd { get; set; }
    public DateTime DocDocumentRentalDateLimitDh { get; set; }
    public string DocDocumentRentalPrefix { get; set; } = null;
    public string DocDocumentRentalIdentifier { get; set; } = null;
    public int DocDocumentRentalIdSubtypeDocument { get; set; }
    public int DocDocumentRentalIdThirdClient { get; set; }
    public int DocDocumentRentalIdDocument { get; set; }
    public int DocDocumentRentalIdThirdSupplier { get; set; }
    public int DocDocumentRentalIdPriorityDocument { get; set; }
    public int DocDocumentRentalIdCurrency { get; set; }
    public int DocDocumentRentalIdStateTypeDocument { get; set; }
    public int DocDocumentRentalIdReasonstate { get; set; }
    public double DocDocumentRentalSubtotalPlanned { get; set; }
    public double DocDocumentRentalDiscountPlanned { get; set; }
    public double DocDocumentRentalIvaPlanned { get; set; }
    public double DocDocumentRentalTotalPlanned { get; set; }
    public double DocDocumentRentalCostPlanned { get; set; }
    public int DocDocumentRentalIdUserAssigned { get; set; }
    public int DocDocumentRentalIdUserInUse { get; set; }
    public string DocDocumentRentalCmm1 { get; set; }
    public string Multicompany { get; set; } = null;
}
