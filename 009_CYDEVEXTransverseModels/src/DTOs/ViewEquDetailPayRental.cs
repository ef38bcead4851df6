/*
 * Holds two flat data records of public get/set auto-properties with no logic or validation. Every
 * property of ViewEquDetailPayRentalBaseDTO also appears, with the same name and type, in
 * ViewEquDetailPayRentalDTO. The wide class adds blocks prefixed EquPayRental, EquEquipment,
 * DocDocument and DocItemDocument next to the keys IdPayRental, IdEquipment, IdDocument and
 * IdItemDocument. The classes share no base type, so data moves between them only by copying each
 * property, and the mixed decimal and double money members need explicit casts whenever they are
 * combined.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewEquDetailPayRentalBaseDTO
    {
        public int Id { get; set; }
        public string DetailPayRentalCode { get; set; }
        /// <summary>
        /// Value is decimal while ValuePenaltyfee is double?, and C# converts neither implicitly to
        /// the other. Adding them takes a cast and a null rule; for example, Value +
        /// (decimal)(ValuePenaltyfee ?? 0) gives 170.00m for Value 150.00m and ValuePenaltyfee
        /// 20.0.
        /// </summary>
        public decimal Value { get; set; }
        public double? Horometer { get; set; }
        public int IdPayRental { get; set; }
        public string EquPayRentalPayRentalCode { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public double? ValuePenaltyfee { get; set; }
        public bool Invoiced { get; set; }
        public DateTime? DateInitialDd { get; set; }
        public DateTime? DateEndDd { get; set; }
        /// <summary>
        /// IdDocument is int? and may be null, but DocDocumentDocumentNumber stays a plain int and
        /// DocDocumentDocumentCode a string. A null IdDocument does not clear them, so the number
        /// reads 0 unless something sets it. Readers should test IdDocument before relying on the
        /// other two.
        /// </summary>
        public int? IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        /// <summary>
        /// IdItemDocument is a plain int, unlike IdDocument, so it cannot be null and an unset
        /// value reads 0.
        /// </summary>
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string Cmm { get; set; }
        public string DetailPayRental { get; set; } = null;
        public string EquPayRentalPayRental { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string DocDocumentDocument { get; set; } = null;
        public string DocDocumentPrefix { get; set; } = null;
        public string DocDocumentIdentifier { get; set; } = null;
        public string DocItemDocumentItemDocument { get; set; } = null;
    }


    public class ViewEquDetailPayRentalDTO
    {
        #region Members

        public int Id { get; set; }
        public string DetailPayRentalCode { get; set; }
        public decimal Value { get; set; }

        public double? Horometer { get; set; }

        public int IdPayRental { get; set; }
        public string EquPayRentalPayRentalCode { get; set; }

        /// <summary>
        /// ValueByCharge is decimal and ValueInvoiced is decimal?, so only the second can be null.
        /// Comparing the two needs a rule for null, for example ValueInvoiced ?? 0m.
        /// </summary>
        public decimal EquPayRentalValueByCharge { get; set; }

        public decimal? EquPayRentalValueInvoiced { get; set; }

        public string EquPayRentalNumberBill { get; set; }

        public DateTime EquPayRentalDateExpectedPayDd { get; set; }

        public DateTime? EquPayRentalDateBillDd { get; set; }

        public int EquPayRentalIdDocumentRental { get; set; }

        public string EquPayRentalCmm { get; set; }

        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }

        public string EquEquipmentNameContact { get; set; }

        public string EquEquipmentPhoneContact { get; set; }

        public string EquEquipmentLocation { get; set; }

        public string EquEquipmentObservations { get; set; }

        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }

        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }

        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }

        public double? EquEquipmentHoursWarranty { get; set; }

        public DateTime? EquEquipmentLastReadingDh { get; set; }

        public double EquEquipmentHorometerCurrent { get; set; }

        public double EquEquipmentAverageHours { get; set; }

        public decimal? EquEquipmentCost { get; set; }

        public DateTime? EquEquipmentDateImportDd { get; set; }

        public string EquEquipmentWarrantyCancelled { get; set; }

        public int EquEquipmentIdCatalogEquipment { get; set; }

        public int EquEquipmentIdSystem { get; set; }

        public int EquEquipmentIdBranch { get; set; }

        public int EquEquipmentIdZone { get; set; }

        public int EquEquipmentIdVersionEquipment { get; set; }

        public int EquEquipmentIdThirdBuyer { get; set; }

        public int EquEquipmentIdThird { get; set; }

        public int EquEquipmentIdThirdService { get; set; }

        public int EquEquipmentIdEquipment { get; set; }

        public int EquEquipmentIdStateEquipment { get; set; }

        public int EquEquipmentIdCenterCost { get; set; }

        public string EquEquipmentCmm { get; set; }

        public double? ValuePenaltyfee { get; set; }

        public bool Invoiced { get; set; }

        /// <summary>
        /// DateInitialDd and DateEndDd are both nullable, and the class does not check their order.
        /// Either bound may be missing, or the end may precede the start.
        /// </summary>
        public DateTime? DateInitialDd { get; set; }

        public DateTime? DateEndDd { get; set; }

        public int? IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }

        public int DocDocumentDocumentNumber { get; set; }

        /// <summary>
        /// The DocDocument totals and costs are double, while the DocItemDocument Value, Subtotal,
        /// Total, Iva and Disc members are decimal, so mixing the two groups needs explicit casts.
        /// Double rounding shows through such casts: (decimal)0.1 + (decimal)0.2 gives 0.3, but 0.1
        /// + 0.2 as doubles is not exactly 0.3.
        /// </summary>
        public double DocDocumentSubtotal { get; set; }

        public double DocDocumentDiscount { get; set; }

        public double DocDocumentIva { get; set; }

        public double DocDocumentTotal { get; set; }

        public double DocDocumentCost { get; set; }

        public double DocDocumentCosteffectiveness { get; set; }

        public double DocDocumentTrm { get; set; }

        public DateTime DocDocumentDateDh { get; set; }

        public DateTime DocDocumentDateSuggestedDh { get; set; }

        public DateTime DocDocumentDateClosingDd { get; set; }

        public DateTime DocDocumentDateLimitDh { get; set; }

        public int DocDocumentIdSubtypeDocument { get; set; }

        public int DocDocumentIdThirdClient { get; set; }

        public int DocDocumentIdDocument { get; set; }

        public int DocDocumentIdThirdSupplier { get; set; }

        public int DocDocumentIdPriorityDocument { get; set; }

        public int DocDocumentIdCurrency { get; set; }

        public int DocDocumentIdStateTypeDocument { get; set; }

        public int DocDocumentIdReasonstate { get; set; }

        public double DocDocumentSubtotalPlanned { get; set; }

        public double DocDocumentDiscountPlanned { get; set; }

        public double DocDocumentIvaPlanned { get; set; }

        public double DocDocumentTotalPlanned { get; set; }

        public double DocDocumentCostPlanned { get; set; }

        public int DocDocumentIdUserAssigned { get; set; }

        public int DocDocumentIdUserInUse { get; set; }

        public string DocDocumentCmm { get; set; }
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }

        public double DocItemDocumentHoursOrdinals { get; set; }

        public double DocItemDocumentHoursHolidays { get; set; }

        public double DocItemDocumentHoursNocturnal { get; set; }

        /// <summary>
        /// AmountPlanned and AmountExecuted are double while ValueUnitaryPlanned and
        /// ValueUnitaryExecuted are decimal, so their product needs a cast; for example,
        /// (decimal)3.0 * 12.50m gives 37.50m. Nothing here stores that product or checks it
        /// against SubtotalPlanned or SubtotalExecuted.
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
        /// Porciva and Porcdto are double while IvaPlanned, IvaExecuted, DiscPlanned and
        /// DiscExecuted are decimal. The class does not derive either group from the other.
        /// </summary>
        public double DocItemDocumentPorciva { get; set; }

        public decimal DocItemDocumentIvaPlanned { get; set; }

        public decimal DocItemDocumentIvaExecuted { get; set; }

        public double DocItemDocumentPorcdto { get; set; }

        public decimal DocItemDocumentDiscPlanned { get; set; }

        public decimal DocItemDocumentDiscExecuted { get; set; }

        public bool DocItemDocumentPayfor { get; set; }

        public bool DocItemDocumentIsUrgent { get; set; }

        /// <summary>
        /// ExpirationWarrantyDd and HoursWarranty are both nullable, so either may be absent
        /// independently of the other.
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

        public string Cmm { get; set; }

        public string DetailPayRental { get; set; } = null;

        public string EquPayRentalPayRental { get; set; } = null;

        public string EquEquipmentEquipment { get; set; } = null;

        public string EquEquipmentEquipmentSerial { get; set; } = null;

        public string DocDocumentDocument { get; set; } = null;

        public string DocDocumentPrefix { get; set; } = null;

        public string DocDocumentIdentifier { get; set; } = null;

        public string DocItemDocumentItemDocument { get; set; } = null;

        /// <summary>
        /// DocItemDocumentDetail has no counterpart in the Base class, so copying from a Base
        /// object leaves it null.
        /// </summary>
        public string DocItemDocumentDetail { get; set; } = null;

        #endregion Members
    }
}
