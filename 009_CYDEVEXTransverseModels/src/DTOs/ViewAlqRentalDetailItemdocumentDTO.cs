/*
 * Holds one flattened row that links a rental detail to an item document. The full EquDetailRental
 * block follows IdRentalDetail, and the full DocItemDocument block follows IdItemdocument. Both
 * blocks match, name for name and type for type, the ones in ViewAlqFeeDTO and
 * ViewAlqDetailClearanceDTO, while the base variant keeps only code and name per side. Nothing
 * here is computed; the class only carries values between the code that fills it and the code that
 * reads it.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqRentalDetailItemdocumentDTO
    {
        public int Id { get; set; }
        public string RentalDetailItemdocument { get; set; } = null;
        /// <summary>
        /// Both link keys are plain int, so a row with no linked record reads 0 rather than null.
        /// </summary>
        public int IdRentalDetail { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; }
        public string EquDetailRentalDetailRental { get; set; } = null;
        /// <summary>
        /// Dispatch, return and start-bill dates default to DateTime.MinValue; only DateLastBillDh,
        /// ValueMonth and StateRental in this block accept null.
        /// </summary>
        public DateTime EquDetailRentalDateReturnDd { get; set; }
        /// <summary>
        /// Hourly, stand-by, period and penalty rates are decimal, while EquDetailRentalValueMonth
        /// is double?, so mixing them requires a cast.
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
        /// <summary>
        /// Spelled IdItemdocument here, while the fee and clearance DTOs use IdItemDocument. C#
        /// names are case-sensitive, so code copying between these classes must map the two
        /// explicitly.
        /// </summary>
        public int IdItemdocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public double DocItemDocumentHoursOrdinals { get; set; }
        public double DocItemDocumentHoursHolidays { get; set; }
        public double DocItemDocumentHoursNocturnal { get; set; }
        /// <summary>
        /// Amounts are double and unit values decimal. For example,
        /// (decimal)DocItemDocumentAmountPlanned * DocItemDocumentValueUnitaryPlanned with 3.0 and
        /// 12.50m gives 37.50m.
        /// </summary>
        public double DocItemDocumentAmountPlanned { get; set; }
        public double DocItemDocumentAmountExecuted { get; set; }
        public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
        public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
        public decimal DocItemDocumentSubtotalPlanned { get; set; }
        public decimal DocItemDocumentSubtotalExecuted { get; set; }
        public decimal DocItemDocumentTotalPlanned { get; set; }
        public decimal DocItemDocumentTotalExecuted { get; set; }
        /// <summary>
        /// Porciva and Porcdto are double, while the IVA and discount amounts they sit beside are
        /// decimal.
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
        /// These warranty and percentage values are nullable and stay null when unset, unlike the
        /// hour and amount values above.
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
        /// Cmm belongs to the link row itself; EquDetailRentalCmm and DocItemDocumentCmm hold the
        /// linked records' own values.
        /// </summary>
        public string Cmm { get; set; }
    }
}
