/*
 * Holds one flattened row that joins a rental clearance detail with the records it points to, so
 * callers read everything as plain properties with no navigation. Each linked record appears as
 * its key (IdItemDocument, IdDetailRental, IdDocumentTransfer, IdEvent), followed by a block of
 * properties named with that record's prefix: DocItemDocument, EquDetailRental,
 * DocDocumentTransfer and DisEvent. The class has no behaviour and no shared state, so the code
 * that fills or reads it decides which blocks hold meaningful values. The DocItemDocument and
 * EquDetailRental blocks have the same names and types as in ViewAlqFeeDTO and
 * ViewAlqRentalDetailItemdocumentDTO. The DocDocumentTransfer block matches the DocDocument block
 * of ViewAlqHistoricalRentalDTO after the prefix, so keeping these copies alike means editing each
 * class.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqDetailClearanceDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// The initializer gives the same null that any string property starts with, so
        /// construction behaves the same as for DetailClearanceCode.
        /// </summary>
        public string DetailClearance { get; set; } = null;
        public string DetailClearanceCode { get; set; }
        /// <summary>
        /// Amount, Days and Balance are nullable, so an absent value stays null rather than 0.
        /// Lifted arithmetic on them yields null when either side is null: Amount null plus 5 gives
        /// null, not 5.
        /// </summary>
        public int? Amount { get; set; }
        public int? Days { get; set; }
        public DateTime? DateStartDh { get; set; }
        public DateTime? DateEndDh { get; set; }
        /// <summary>
        /// IdItemDocument is nullable, but most DocItemDocument properties below are non-nullable
        /// value types. If no item document is linked and they are never set, they keep their
        /// defaults (0, false, DateTime.MinValue) instead of null, so check IdItemDocument.HasValue
        /// before trusting them.
        /// </summary>
        public int? IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        /// <summary>
        /// Hours, amounts, costs and percentages in this block are double, while unit values,
        /// subtotals, totals, IVA and discounts are decimal.
        /// </summary>
        public double DocItemDocumentHoursOrdinals { get; set; }
        public double DocItemDocumentHoursHolidays { get; set; }
        public double DocItemDocumentHoursNocturnal { get; set; }
        public double DocItemDocumentAmountPlanned { get; set; }
        public double DocItemDocumentAmountExecuted { get; set; }
        /// <summary>
        /// A formula that mixes the two numeric types needs an explicit cast. For example,
        /// (decimal)DocItemDocumentAmountPlanned * DocItemDocumentValueUnitaryPlanned with 2.0 and
        /// 10.50m gives 21.00m.
        /// </summary>
        public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
        public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
        public decimal DocItemDocumentSubtotalPlanned { get; set; }
        public decimal DocItemDocumentSubtotalExecuted { get; set; }
        public decimal DocItemDocumentTotalPlanned { get; set; }
        public decimal DocItemDocumentTotalExecuted { get; set; }
        /// <summary>
        /// Porciva and Porcdto are double while the IVA and discount amounts next to them are
        /// decimal, so deriving one from the other also needs a cast.
        /// </summary>
        public double DocItemDocumentPorciva { get; set; }
        public decimal DocItemDocumentIvaPlanned { get; set; }
        public decimal DocItemDocumentIvaExecuted { get; set; }
        public double DocItemDocumentPorcdto { get; set; }
        public decimal DocItemDocumentDiscPlanned { get; set; }
        public decimal DocItemDocumentDiscExecuted { get; set; }
        public string DocItemDocumentDetail { get; set; } = null;
        public bool DocItemDocumentPayfor { get; set; }
        public bool DocItemDocumentIsUrgent { get; set; }
        /// <summary>
        /// Only the warranty date, warranty hours, the three percentages, Vrbase, Vrenlist,
        /// Porcdiscount and the two margin values in this block can hold null.
        /// </summary>
        public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }
        public double? DocItemDocumentHoursWarranty { get; set; }
        public double? DocItemDocumentPercentageClient { get; set; }
        public double? DocItemDocumentPercentageDistributor { get; set; }
        public double? DocItemDocumentPercentageMaker { get; set; }
        public bool DocItemDocumentAffectInventory { get; set; }
        public int DocItemDocumentIdDocument { get; set; }
        public int DocItemDocumentIdItemDocument { get; set; }
        public int DocItemDocumentIdCenterCost { get; set; }
        public int DocItemDocumentIdCatalog { get; set; }
        public int DocItemDocumentIdStorage { get; set; }
        public int DocItemDocumentIdIncoterm { get; set; }
        public int DocItemDocumentIdItemDocumentSuperior { get; set; }
        public double DocItemDocumentCostPlanned { get; set; }
        public double DocItemDocumentCostExecuted { get; set; }
        public int DocItemDocumentIdPricelist { get; set; }
        public double? DocItemDocumentVrbase { get; set; }
        public double? DocItemDocumentVrenlist { get; set; }
        public double? DocItemDocumentPorcdiscount { get; set; }
        public double DocItemDocumentQtyAssistant { get; set; }
        public double? DocItemDocumentPercentageMargin { get; set; }
        public double? DocItemDocumentMarginPlanned { get; set; }
        public string DocItemDocumentCmm { get; set; }
        public int DocItemDocumentIdReportTechnical { get; set; }
        /// <summary>
        /// IdDetailRental is nullable while the EquDetailRental dates, rates, ids and flags are
        /// not, so an unlinked or unset block reads as DateTime.MinValue, 0 and false.
        /// </summary>
        public int? IdDetailRental { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; }
        public string EquDetailRentalDetailRental { get; set; } = null;
        /// <summary>
        /// Within this block only DateLastBillDh, ValueMonth and StateRental are nullable.
        /// </summary>
        public DateTime EquDetailRentalDateReturnDd { get; set; }
        /// <summary>
        /// The hourly, stand-by, period and penalty rates are decimal, but
        /// EquDetailRentalValueMonth is double?, so combining them needs a cast.
        /// </summary>
        public decimal EquDetailRentalValueHour { get; set; }
        public decimal EquDetailRentalValueHourStandBy { get; set; }
        public decimal EquDetailRentalValuePeriod { get; set; }
        public decimal EquDetailRentalValuePenaltyfee { get; set; }
        public DateTime EquDetailRentalDateDispatchDd { get; set; }
        public int EquDetailRentalIdEquipment { get; set; }
        public int EquDetailRentalIdDocumentRental { get; set; }
        public int EquDetailRentalIdBranch { get; set; }
        public int EquDetailRentalIdThird { get; set; }
        public DateTime? EquDetailRentalDateLastBillDh { get; set; }
        public double? EquDetailRentalValueMonth { get; set; }
        public DateTime EquDetailRentalDateStartBillDh { get; set; }
        public int EquDetailRentalAmountRequested { get; set; }
        public int EquDetailRentalAmountRented { get; set; }
        public int EquDetailRentalIdCatalog { get; set; }
        public int? EquDetailRentalStateRental { get; set; }
        public bool EquDetailRentalIsSerialized { get; set; }
        public bool EquDetailRentalBlockDispatch { get; set; }
        public string EquDetailRentalCmm { get; set; }
        public int? Balance { get; set; }
        /// <summary>
        /// IdDocumentTransfer is nullable while the DocDocumentTransfer numbers and dates below are
        /// not, so the same default-value caution as for the other blocks applies.
        /// </summary>
        public int? IdDocumentTransfer { get; set; }
        public string DocDocumentTransferDocumentCode { get; set; }
        public string DocDocumentTransferDocument { get; set; } = null;
        public string DocDocumentTransferPrefix { get; set; } = null;
        public string DocDocumentTransferIdentifier { get; set; } = null;
        public int DocDocumentTransferDocumentNumber { get; set; }
        /// <summary>
        /// Unlike the decimal totals of the item document block, the transfer document's subtotal,
        /// discount, IVA, total and cost values are double.
        /// </summary>
        public double DocDocumentTransferSubtotal { get; set; }
        public double DocDocumentTransferDiscount { get; set; }
        public double DocDocumentTransferIva { get; set; }
        public double DocDocumentTransferTotal { get; set; }
        public double DocDocumentTransferCost { get; set; }
        public double DocDocumentTransferCosteffectiveness { get; set; }
        public double DocDocumentTransferTrm { get; set; }
        public DateTime DocDocumentTransferDateDh { get; set; }
        public DateTime DocDocumentTransferDateSuggestedDh { get; set; }
        public DateTime DocDocumentTransferDateClosingDd { get; set; }
        public DateTime DocDocumentTransferDateLimitDh { get; set; }
        public int DocDocumentTransferIdSubtypeDocument { get; set; }
        public int DocDocumentTransferIdThirdClient { get; set; }
        public int DocDocumentTransferIdDocument { get; set; }
        public int DocDocumentTransferIdThirdSupplier { get; set; }
        public int DocDocumentTransferIdPriorityDocument { get; set; }
        public int DocDocumentTransferIdCurrency { get; set; }
        public int DocDocumentTransferIdStateTypeDocument { get; set; }
        public int DocDocumentTransferIdReasonstate { get; set; }
        public double DocDocumentTransferSubtotalPlanned { get; set; }
        public double DocDocumentTransferDiscountPlanned { get; set; }
        public double DocDocumentTransferIvaPlanned { get; set; }
        public double DocDocumentTransferTotalPlanned { get; set; }
        public double DocDocumentTransferCostPlanned { get; set; }
        public int DocDocumentTransferIdUserAssigned { get; set; }
        public int DocDocumentTransferIdUserInUse { get; set; }
        public string DocDocumentTransferCmm { get; set; }
        /// <summary>
        /// Horometer is a nullable double on the clearance row itself, separate from any linked
        /// block.
        /// </summary>
        public double? Horometer { get; set; }
        /// <summary>
        /// Only the fee key is carried; no fee properties are flattened into this class.
        /// </summary>
        public int? IdFee { get; set; }
        /// <summary>
        /// IdEvent is a plain int, unlike the other link keys, so a row without an assigned event
        /// reads 0 here rather than null.
        /// </summary>
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; }
        public string DisEventEvent { get; set; } = null;
        public DateTime DisEventDateHourStartDd { get; set; }
        public DateTime DisEventDurationHh { get; set; }
        public bool DisEventAffectsProduction { get; set; }
        public string DisEventGrades { get; set; }
        public int DisEventIdEquipment { get; set; }
        public int DisEventIdReasonEvent { get; set; }
        public int DisEventIdUser { get; set; }
        public int DisEventIdStateEquipment { get; set; }
        public int DisEventIdFailure { get; set; }
        public int DisEventIdFailureCause { get; set; }
        public int DisEventIdMethodDetection { get; set; }
        public DateTime DisEventDateHourDearDh { get; set; }
        public int DisEventEventType { get; set; }
        public bool DisEventAffectsClient { get; set; }
        public int DisEventIdStateEvent { get; set; }
        public string DisEventCode { get; set; }
        public string DisEventCmm { get; set; }
        /// <summary>
        /// Cmm belongs to the clearance row; each linked block keeps its own prefixed Cmm property.
        /// </summary>
        public string Cmm { get; set; }
    }
}
