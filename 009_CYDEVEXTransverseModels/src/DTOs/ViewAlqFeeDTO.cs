/*
 * Holds one flattened fee row: the fee's own name, code, included hours and amount, plus full
 * copies of three linked records, each placed after its key. The DocItemDocument block carries the
 * item document, the EquDetailRental block the rental detail and the AlqTypeFee block the fee
 * type. ViewAlqFeeBaseDTO repeats the first fields with only code and name per link. Because
 * neither class inherits from the other, a renamed or retyped property has to be changed in both.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqFeeDTO
    {
        public int Id { get; set; }
        public string Fee { get; set; } = null;
        public string FeeCode { get; set; }
        /// <summary>
        /// IdItemDocument, IdDetailRental and IdTypeFee are plain int here, unlike the nullable
        /// link keys of ViewAlqDetailClearanceDTO, so an unset link reads 0.
        /// </summary>
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public double DocItemDocumentHoursOrdinals { get; set; }
        public double DocItemDocumentHoursHolidays { get; set; }
        public double DocItemDocumentHoursNocturnal { get; set; }
        /// <summary>
        /// Planned and executed amounts are double while the unit values beside them are decimal.
        /// For example, (decimal)DocItemDocumentAmountExecuted *
        /// DocItemDocumentValueUnitaryExecuted with 4.0 and 2.25m gives 9.00m.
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
        /// The IVA and discount percentages are double while the matching IVA and discount amounts
        /// are decimal.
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
        /// plain double hours and amounts above.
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
        public int IdDetailRental { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; }
        public string EquDetailRentalDetailRental { get; set; } = null;
        /// <summary>
        /// Return, dispatch and start-bill dates are non-nullable and read DateTime.MinValue if
        /// never assigned; only the last-bill date is nullable in this block.
        /// </summary>
        public DateTime EquDetailRentalDateReturnDd { get; set; }
        /// <summary>
        /// The rental rates are decimal, but EquDetailRentalValueMonth below is double?, so
        /// arithmetic across them needs a cast.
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
        public int IdTypeFee { get; set; }
        public string AlqTypeFeeTypeFeeCode { get; set; }
        public string AlqTypeFeeTypeFee { get; set; } = null;
        /// <summary>
        /// AlqTypeFeeValue is the only nullable value in the fee-type block, so null here is
        /// distinct from a value of 0.
        /// </summary>
        public decimal? AlqTypeFeeValue { get; set; }
        public string AlqTypeFeeCmm { get; set; }
        /// <summary>
        /// HoursIncluded is double and AmountIncluded is int, the same types as the matching
        /// properties in ViewAlqFeeBaseDTO, so values copy across without conversion.
        /// </summary>
        public double HoursIncluded { get; set; }
        public int AmountIncluded { get; set; }
        public string Cmm { get; set; }
    }
}
