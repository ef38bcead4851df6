/*
 * Wide flat row for one fee: every property of ViewAlqFeeBaseObject under the same name and type,
 * with full DocItemDocument and EquDetailRental column groups after their ids and two more
 * AlqTypeFee columns. The item-document and rental groups repeat those in
 * ViewAlqDetailClearanceObject column for column; this class only holds values, and no inheritance
 * links it to either class.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewAlqFeeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FeeCode { get; set; }
        public string Fee { get; set; } = null;
        /// <summary>
        /// IdItemDocument and IdDetailRental are plain int here, not int? as in the clearance view,
        /// so a row without one of these links shows 0 and cannot show null.
        /// </summary>
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public double DocItemDocumentHoursOrdinals { get; set; }
        public double DocItemDocumentHoursHolidays { get; set; }
        public double DocItemDocumentHoursNocturnal { get; set; }
        public double DocItemDocumentAmountPlanned { get; set; }
        public double DocItemDocumentAmountExecuted { get; set; }
        /// <summary>
        /// Values, subtotals, totals, Iva and Disc are decimal, while amounts and the Porciva and
        /// Porcdto rates are double; C# needs an explicit cast to combine them, e.g.
        /// (decimal)DocItemDocumentAmountExecuted * DocItemDocumentValueUnitaryExecuted, where 3
        /// and 4.50m give 13.50.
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
        /// <summary>
        /// The warranty, percentage, Vrbase, Vrenlist, Porcdiscount and margin columns are
        /// nullable; the rest of this group reads 0, false or DateTime.MinValue when unset.
        /// </summary>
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
        public int IdDetailRental { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; }
        public string EquDetailRentalDetailRental { get; set; } = null;
        public DateTime EquDetailRentalDateReturnDd { get; set; }
        /// <summary>
        /// Rental values are decimal, but EquDetailRentalValueMonth below is double?, so it needs a
        /// null check and a cast before it can be added to them.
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
        /// <summary>
        /// The start-bill, dispatch and return dates are non-nullable DateTime, while
        /// DateLastBillDh above is DateTime?.
        /// </summary>
        public DateTime EquDetailRentalDateStartBillDh { get; set; }
        public int EquDetailRentalAmountRequested { get; set; }
        public int EquDetailRentalAmountRented { get; set; }
        public int EquDetailRentalIdCatalog { get; set; }
        public int? EquDetailRentalStateRental { get; set; }
        public bool EquDetailRentalIsSerialized { get; set; }
        public bool EquDetailRentalBlockDispatch { get; set; }
        public string EquDetailRentalCmm { get; set; }
        public int IdTypeFee { get; set; }
        public string AlqTypeFeeTypeFeeCode { get; set; }
        public string AlqTypeFeeTypeFee { get; set; } = null;
        /// <summary>
        /// AlqTypeFeeValue is decimal? and can be null, unlike the included hours and amount;
        /// HoursIncluded is double and AmountIncluded is int, so a formula using all three needs
        /// casts and a null check.
        /// </summary>
        public decimal? AlqTypeFeeValue { get; set; }
        public string AlqTypeFeeCmm { get; set; }
        public double HoursIncluded { get; set; }
        public int AmountIncluded { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
