/*
 * Flattened read model for one overhall row. It holds the row's own columns, then an
 * EquEquipment-prefixed block beside IdEquipment, then a DocDocumentWorkorder-prefixed block
 * beside IdDocumentWorkorder. It has no behaviour, and every member is an auto-property, so a new
 * instance keeps language defaults until each one is set. For example, new ViewEquOverhallDTO { Id
 * = 5 } still has IdEquipment 0, DateDd equal to DateTime.MinValue and OverhallCode null, even
 * though OverhallCode is declared without a question mark.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquOverhall.
	/// </summary>
	public class ViewEquOverhallDTO
	{
		/// <summary>
		/// unique identifier
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// code of the overhall
		///</summary>
		public String OverhallCode { get; set; }
		/// <summary>
		/// Overhall horometer
		///</summary>
		public double Horometer { get; set; }
		/// <summary>
		/// date overhall
		///</summary>
		public DateTime DateDd { get; set; }
		/// <summary>
		/// foreign key Equipment
		///</summary>
		public int IdEquipment { get; set; }

        /// <summary>
        /// The equipment code is nullable while IdEquipment above is a plain int, so an instance
        /// can carry a key with no code text.
        /// </summary>
        public String? EquEquipmentEquipmentCode { get; set; }
		public String? Overhall { get; set; } = null;
		public String? EquEquipmentEquipment { get; set; } = null;
		public String? EquEquipmentEquipmentSerial { get; set; } = null;
		public String? EquEquipmentNameContact { get; set; }
		public String? EquEquipmentPhoneContact { get; set; }
		public String? EquEquipmentLocation { get; set; }
		public String? EquEquipmentObservations { get; set; }
		public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
		public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
		public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
		public Double? EquEquipmentHoursWarranty { get; set; }
		public DateTime? EquEquipmentLastReadingDh { get; set; }
		/// <summary>
		/// HorometerCurrent and AverageHours are non-nullable and read 0.0 when unset, unlike
		/// HoursWarranty just above, which can be null.
		/// </summary>
		public Double EquEquipmentHorometerCurrent { get; set; }
		public Double EquEquipmentAverageHours { get; set; }
		/// <summary>
		/// Equipment cost is decimal, whereas the work order money fields below are double;
		/// combining them needs an explicit cast.
		/// </summary>
		public decimal? EquEquipmentCost { get; set; }
		public DateTime? EquEquipmentDateImportDd { get; set; }
		public String? EquEquipmentWarrantyCancelled { get; set; }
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
		public String? EquEquipmentCmm { get; set; }
		/// <summary>
		/// foreign key Document Workorder
		///</summary>
		public int IdDocumentWorkorder { get; set; }
		/// <summary>
		/// A plain bool, so an unset value reads false; the bool? fields further down can also be
		/// null.
		/// </summary>
		public bool DocDocumentWorkorderInWorkshop { get; set; }
		/// <summary>
		/// Declared as a non-nullable String but with no initializer, so it holds null until
		/// assigned.
		/// </summary>
		public String DocDocumentWorkorderDiagnosisInitial { get; set; }
		public String? DocDocumentWorkorderJobtitle { get; set; }
		public String? DocDocumentWorkorderFax { get; set; }
		public String? DocDocumentWorkorderEmail { get; set; }
		public String? DocDocumentWorkorderAddressLocation { get; set; }
		public Double DocDocumentWorkorderDurationDear { get; set; }
		public DateTime? DocDocumentWorkorderDateWarrantyDd { get; set; }
		/// <summary>
		/// DateWarrantyDd above is nullable but DateCommitmentDh is not, so an unset commitment
		/// date shows up as DateTime.MinValue rather than null.
		/// </summary>
		public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }
		public String? DocDocumentWorkorderJobs { get; set; }
		public String? DocDocumentWorkorderRecommendations { get; set; }
		public String? DocDocumentWorkorderCommitments { get; set; }
		public String? DocDocumentWorkorderClaimFactory { get; set; }
		/// <summary>
		/// The three percentage fields are separate double? values; nothing here makes them add up
		/// to any total.
		/// </summary>
		public double? DocDocumentWorkorderPercentageClient { get; set; }
		public double? DocDocumentWorkorderPercentageDistributor { get; set; }
		public double? DocDocumentWorkorderPercentageMaker { get; set; }
		/// <summary>
		/// A nullable bool has three states: true, false, or null when no value was supplied.
		/// </summary>
		public bool? DocDocumentWorkorderAccordingMaintenanceroutine { get; set; }
		public bool? DocDocumentWorkorderDistributeCenters { get; set; }
		public int DocDocumentWorkorderIdTypeService { get; set; }
		public int DocDocumentWorkorderIdEquipment { get; set; }
		public int DocDocumentWorkorderIdUserCoordinator { get; set; }
		public int DocDocumentWorkorderIdReasonCancellation { get; set; }
		public int DocDocumentWorkorderIdBranch { get; set; }
		public int DocDocumentWorkorderIdSystem { get; set; }
		public int DocDocumentWorkorderIdDepartmentRequest { get; set; }
		public int DocDocumentWorkorderIdContract { get; set; }
		public int DocDocumentWorkorderIdZone { get; set; }
		public String? DocDocumentWorkorderCmm { get; set; }
		public String? DocDocumentWorkorderDocumentCode { get; set; }
		public int DocDocumentWorkorderDocumentNumber { get; set; }
		/// <summary>
		/// Subtotal, Discount, Iva, Total, Cost and the rest are stored independently; this class
		/// does not derive Total from the others, so consistency depends on whoever fills it.
		/// </summary>
		public double DocDocumentWorkorderSubtotal { get; set; }
		public double DocDocumentWorkorderDiscount { get; set; }
		public double DocDocumentWorkorderIva { get; set; }
		public double DocDocumentWorkorderTotal { get; set; }
		public double DocDocumentWorkorderCost { get; set; }
		public double DocDocumentWorkorderCosteffectiveness { get; set; }
		public double DocDocumentWorkorderTrm { get; set; }
		public DateTime DocDocumentWorkorderDateDh { get; set; }
		public DateTime DocDocumentWorkorderDateSuggestedDh { get; set; }
		/// <summary>
		/// Closing and limit dates are non-nullable, so a work order without them still reports
		/// DateTime.MinValue.
		/// </summary>
		public DateTime DocDocumentWorkorderDateClosingDd { get; set; }
		public DateTime DocDocumentWorkorderDateLimitDh { get; set; }
		public int DocDocumentWorkorderIdSubtypeDocument { get; set; }
		public int DocDocumentWorkorderIdThirdClient { get; set; }
		public int DocDocumentWorkorderIdDocument { get; set; }
		public int DocDocumentWorkorderIdThirdSupplier { get; set; }
		public int DocDocumentWorkorderIdPriorityDocument { get; set; }
		public int DocDocumentWorkorderIdCurrency { get; set; }
		public int DocDocumentWorkorderIdStateTypeDocument { get; set; }
		public int DocDocumentWorkorderIdReasonstate { get; set; }
		/// <summary>
		/// The planned amounts stand apart from the actual amounts above; no code links a planned
		/// figure to its actual one.
		/// </summary>
		public double DocDocumentWorkorderSubtotalPlanned { get; set; }
		public double DocDocumentWorkorderDiscountPlanned { get; set; }
		public double DocDocumentWorkorderIvaPlanned { get; set; }
		public double DocDocumentWorkorderTotalPlanned { get; set; }
		public double DocDocumentWorkorderCostPlanned { get; set; }
		public int DocDocumentWorkorderIdUserAssigned { get; set; }
		public int DocDocumentWorkorderIdUserInUse { get; set; }
		/// <summary>
		/// DocDocumentWorkorderCmm1 is distinct from DocDocumentWorkorderCmm above and from the
		/// row's own Cmm below; the three are independent strings.
		/// </summary>
		public String? DocDocumentWorkorderCmm1 { get; set; }
		public String? Cmm { get; set; }
		/// <summary>
		/// The explicit = null here gives the same starting value that a String? auto-property
		/// already gets by default.
		/// </summary>
		public String? DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
		public String? DocDocumentWorkorderReasonService { get; set; } = null;
		public String? DocDocumentWorkorderContact { get; set; } = null;
		public String? DocDocumentWorkorderPhone { get; set; } = null;
		public String? DocDocumentWorkorderPrefix { get; set; } = null;
		public String? DocDocumentWorkorderIdentifier { get; set; } = null;
	}
}
