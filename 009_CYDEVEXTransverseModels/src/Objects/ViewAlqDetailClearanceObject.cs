/*
 * Wide flat row for one detail-clearance entry: every property of
 * ViewAlqDetailClearanceBaseObject, with the same names and types, plus many more columns for each
 * linked record, grouped by prefix after that record's id: DocItemDocument after IdItemDocument,
 * EquDetailRental after IdDetailRental, DocDocumentTransfer after IdDocumentTransfer and DisEvent
 * after IdEvent. It only holds values, and since neither class derives from the other, moving data
 * between them takes property-by-property assignment.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewAlqDetailClearanceObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailClearanceCode { get; set; }
        public string DetailClearance { get; set; } = null;
        public int? Amount { get; set; }
        public int? Days { get; set; }
        public DateTime? DateStartDh { get; set; }
        public DateTime? DateEndDh { get; set; }
        /// <summary>
        /// IdItemDocument is nullable, but most DocItemDocument columns below are not: with no item
        /// document they still read 0, false or DateTime.MinValue rather than null, so only this id
        /// shows whether one is linked. The exceptions, which can be null, are the warranty,
        /// percentage, Vrbase, Vrenlist, Porcdiscount and margin columns.
        /// </summary>
        public int? IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public double DocItemDocumentHoursOrdinals { get; set; }
        public double DocItemDocumentHoursHolidays { get; set; }
        public double DocItemDocumentHoursNocturnal { get; set; }
        public double DocItemDocumentAmountPlanned { get; set; }
        public double DocItemDocumentAmountExecuted { get; set; }
        /// <summary>
        /// Unit values, subtotals, totals, Iva and Disc are decimal, while the amounts and the
        /// Porciva and Porcdto rates are double. C# has no implicit conversion between the two, so
        /// any formula across them needs a cast: (decimal)DocItemDocumentAmountPlanned *
        /// DocItemDocumentValueUnitaryPlanned with 2.5 and 10.00m gives 25.
        /// </summary>
        public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
        public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
        public decimal DocItemDocumentSubtotalPlanned { get; set; }
        public decimal DocItemDocumentSubtotalExecuted { get; set; }
        public decimal DocItemDocumentTotalPlanned { get; set; }
        public decimal DocItemDocumentTotalExecuted { get; set; }
        public double DocItemDocumentPorciva { get; set; }
        public decimal DocItemDocumentIvaPlanned { get; set; }
        public decimal DocItemDocumentIvaExecuted { get; set; }
        public double DocItemDocumentPorcdto { get; set; }
        public decimal DocItemDocumentDiscPlanned { get; set; }
        public decimal DocItemDocumentDiscExecuted { get; set; }
        public bool DocItemDocumentPayfor { get; set; }
        public bool DocItemDocumentIsUrgent { get; set; }
        public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }
        public double? DocItemDocumentHoursWarranty { get; set; }
        public double? DocItemDocumentPercentageClient { get; set; }
        public double? DocItemDocumentPercentageDistributor { get; set; }
        public double? DocItemDocumentPercentageMaker { get; set; }
        public bool DocItemDocumentAffectInventory { get; set; }
        public int DocItemDocumentIdDocument { get; set; }
        public int DocItemDocumentIdItemDocument { get; set; }
        public string DocItemDocumentDetail { get; set; } = null;
        public int DocItemDocumentIdCenterCost { get; set; }
        public int DocItemDocumentIdCatalog { get; set; }
        public int DocItemDocumentIdStorage { get; set; }
        public int DocItemDocumentIdIncoterm { get; set; }
        public int DocItemDocumentIdItemDocumentSuperior { get; set; }
        /// <summary>
        /// CostPlanned and CostExecuted are double, unlike the decimal totals above, so comparing
        /// cost against a total also needs a cast.
        /// </summary>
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
        /// IdDetailRental is nullable while most EquDetailRental columns are not: with no rental,
        /// the dispatch, return and start-bill dates read DateTime.MinValue and the amounts read 0.
        /// Only DateLastBillDh, ValueMonth and StateRental below are nullable.
        /// </summary>
        public int? IdDetailRental { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; }
        public string EquDetailRentalDetailRental { get; set; } = null;
        public DateTime EquDetailRentalDateReturnDd { get; set; }
        /// <summary>
        /// Hourly, stand-by, period and penalty values are decimal, but ValueMonth further down is
        /// double?, so mixing it with these needs both a cast and a null check.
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
        /// <summary>
        /// Requested and rented amounts are separate ints, and nothing here ties the rented amount
        /// to the requested one.
        /// </summary>
        public int EquDetailRentalAmountRequested { get; set; }
        public int EquDetailRentalAmountRented { get; set; }
        public int EquDetailRentalIdCatalog { get; set; }
        public int? EquDetailRentalStateRental { get; set; }
        public bool EquDetailRentalIsSerialized { get; set; }
        public bool EquDetailRentalBlockDispatch { get; set; }
        public string EquDetailRentalCmm { get; set; }
        /// <summary>
        /// Balance is nullable like Amount and Days, so null and 0 stay distinct.
        /// </summary>
        public int? Balance { get; set; }
        /// <summary>
        /// IdDocumentTransfer is nullable, but its DocDocumentTransfer columns are not nullable, so
        /// without a transfer they read 0, DateTime.MinValue or null strings. Its money columns are
        /// double, not decimal like the DocItemDocument ones above, so sums across the two groups
        /// need a cast.
        /// </summary>
        public int? IdDocumentTransfer { get; set; }
        public string DocDocumentTransferDocumentCode { get; set; }
        public string DocDocumentTransferDocument { get; set; } = null;
        public int DocDocumentTransferDocumentNumber { get; set; }
        public string DocDocumentTransferPrefix { get; set; } = null;
        public string DocDocumentTransferIdentifier { get; set; } = null;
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
        /// Horometer and IdFee are nullable; IdEvent below is plain int, so it reads 0 rather than
        /// null when no event is set.
        /// </summary>
        public double? Horometer { get; set; }
        public int? IdFee { get; set; }
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; }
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
        public string DisEventEvent { get; set; } = null;
        public int DisEventEventType { get; set; }
        public bool DisEventAffectsClient { get; set; }
        public int DisEventIdStateEvent { get; set; }
        public string DisEventCode { get; set; }
        /// <summary>
        /// Multicompany has no prefix even though it sits among the DisEvent columns; it matches
        /// the property of the same name in ViewAlqDetailClearanceBaseObject.
        /// </summary>
        public string Multicompany { get; set; } = null;
        public string DisEventCmm { get; set; }
        /// <summary>
        /// The unprefixed Cmm stands apart from DocItemDocumentCmm, EquDetailRentalCmm,
        /// DocDocumentTransferCmm and DisEventCmm; each is a separate string, and none is filled
        /// from another here.
        /// </summary>
        public string Cmm { get; set; }
    }
}
