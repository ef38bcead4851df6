/*
 * Holds one flattened historical rental row: a DateState for a record, together with full copies
 * of the linked equipment, its equipment state and a document. Each linked record follows its
 * nullable key as a block named by the prefixes EquEquipment, EquStateEquipment and DocDocument.
 * ViewAlqHistoricalRentalBaseDTO carries a subset of these properties with identical names and
 * types but is a separate class, so edits must be made in both. The DocDocument block matches the
 * DocDocumentTransfer block of ViewAlqDetailClearanceDTO in names after the prefix and in types.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqHistoricalRentalDTO
    {
        public int Id { get; set; }
        public string HistoricalRental { get; set; } = null;
        public string HistoricalRentalCode { get; set; }
        public DateTime DateState { get; set; }
        /// <summary>
        /// IdEquipment is nullable while the equipment's ids, hours and horometer below are not, so
        /// without a linked equipment those read 0 unless set.
        /// </summary>
        public int? IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string EquEquipmentNameContact { get; set; }
        public string EquEquipmentPhoneContact { get; set; }
        public string EquEquipmentLocation { get; set; }
        public string EquEquipmentObservations { get; set; }
        public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
        public double? EquEquipmentHoursWarranty { get; set; }
        /// <summary>
        /// The last reading date may be null, but HorometerCurrent and AverageHours are plain
        /// double and default to 0.
        /// </summary>
        public DateTime? EquEquipmentLastReadingDh { get; set; }
        public double EquEquipmentHorometerCurrent { get; set; }
        public double EquEquipmentAverageHours { get; set; }
        /// <summary>
        /// EquEquipmentCost is decimal? while the document amounts further down are double, so
        /// comparing or summing them needs a cast.
        /// </summary>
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
        /// <summary>
        /// EquEquipmentIdEquipment is a separate property from IdEquipment, and nothing in this
        /// class keeps the two values equal.
        /// </summary>
        public int EquEquipmentIdEquipment { get; set; }
        public int EquEquipmentIdStateEquipment { get; set; }
        public int EquEquipmentIdCenterCost { get; set; }
        public string EquEquipmentCmm { get; set; }
        public int? IdStateEquipment { get; set; }
        public string EquStateEquipmentStateEquipmentCode { get; set; }
        public string EquStateEquipmentStateEquipment { get; set; } = null;
        /// <summary>
        /// EquStateEquipmentAlive defaults to false, so an unset state block reads as not alive.
        /// </summary>
        public bool EquStateEquipmentAlive { get; set; }
        public string EquStateEquipmentCmm { get; set; }
        public int? IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public string DocDocumentDocument { get; set; } = null;
        public string DocDocumentPrefix { get; set; } = null;
        public string DocDocumentIdentifier { get; set; } = null;
        public int DocDocumentDocumentNumber { get; set; }
        /// <summary>
        /// All document money values, planned and actual, are double in this block.
        /// </summary>
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        /// <summary>
        /// The four document dates are non-nullable and read DateTime.MinValue when never assigned,
        /// unlike the nullable DateState links above.
        /// </summary>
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
        public string Cmm { get; set; }
    }
}
