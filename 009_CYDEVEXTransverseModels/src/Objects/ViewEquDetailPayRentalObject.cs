/*
 * Holds one pay-rental detail row together with flattened columns of each linked record: pay
 * rental (EquPayRental), equipment (EquEquipment), document (DocDocument) and item document
 * (DocItemDocument), each group beside the Id property that names it. It repeats every property of
 * ViewEquDetailPayRentalBaseObject and adds the wider columns. The class holds state only, and no
 * member reads another. Totals, dates and ids are therefore stored exactly as assigned, and
 * whoever fills them must keep them consistent.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
	public class ViewEquDetailPayRentalObject
	{
		/// <summary> 
		/// Initializes a new instance of the<see cref="ViewEquDetailPayRentalObject"> class.
		/// </see></summary>
		public ViewEquDetailPayRentalObject()
		{
		}

		#region Attributes

		public int Id { get; set; }

		public string Uid { get; set; }

		public string Eid { get; set; }

		public int IdUserModifier { get; set; }

		public int IdUserCreator { get; set; }

		public System.DateTime DateModification { get; set; }

		public System.DateTime DateCreation { get; set; }

		public bool Active { get; set; }

		public string DetailPayRentalCode { get; set; }

		public decimal Value { get; set; }

		public double? Horometer { get; set; }

		public int IdPayRental { get; set; }

		public string EquPayRentalPayRentalCode { get; set; }

		/// <summary>
		/// EquPayRentalValueByCharge is a non-nullable decimal but EquPayRentalValueInvoiced is
		/// nullable. An amount not yet invoiced can therefore be null, while the charge reads 0
		/// when never set.
		/// </summary>
		public decimal EquPayRentalValueByCharge { get; set; }

		public decimal? EquPayRentalValueInvoiced { get; set; }

		public string EquPayRentalNumberBill { get; set; }

		/// <summary>
		/// EquPayRentalDateExpectedPayDd is a non-nullable DateTime and reads DateTime.MinValue if
		/// never assigned, while EquPayRentalDateBillDd can be null.
		/// </summary>
		public System.DateTime EquPayRentalDateExpectedPayDd { get; set; }

		public System.DateTime? EquPayRentalDateBillDd { get; set; }

		public int EquPayRentalIdDocumentRental { get; set; }

		public string EquPayRentalCmm { get; set; }

		public int IdEquipment { get; set; }

		public string EquEquipmentEquipmentCode { get; set; }

		public string EquEquipmentNameContact { get; set; }

		public string EquEquipmentPhoneContact { get; set; }

		public string EquEquipmentLocation { get; set; }

		public string EquEquipmentObservations { get; set; }

		public System.DateTime? EquEquipmentDatePutIntooperationDh { get; set; }

		public System.DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }

		public System.DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }

		public double? EquEquipmentHoursWarranty { get; set; }

		public System.DateTime? EquEquipmentLastReadingDh { get; set; }

		public double EquEquipmentHorometerCurrent { get; set; }

		public double EquEquipmentAverageHours { get; set; }

		public decimal? EquEquipmentCost { get; set; }

		public System.DateTime? EquEquipmentDateImportDd { get; set; }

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

		public System.DateTime? DateInitialDd { get; set; }

		public System.DateTime? DateEndDd { get; set; }

		/// <summary>
		/// IdDocument is the only nullable id in this class. The value-typed DocDocument fields
		/// below are non-nullable, so when IdDocument is null they still read 0, false or
		/// DateTime.MinValue unless assigned, and a reader must check IdDocument first.
		/// </summary>
		public int? IdDocument { get; set; }

		public string DocDocumentDocumentCode { get; set; }

		public int DocDocumentDocumentNumber { get; set; }

		/// <summary>
		/// Document amounts here are doubles, while the item-document amounts further down are
		/// decimals. Comparing item totals with DocDocumentTotal needs an explicit conversion such
		/// as (double)DocItemDocumentTotalExecuted, and double rounding can make 0.1 + 0.2 differ
		/// from 0.3.
		/// </summary>
		public double DocDocumentSubtotal { get; set; }

		public double DocDocumentDiscount { get; set; }

		public double DocDocumentIva { get; set; }

		public double DocDocumentTotal { get; set; }

		public double DocDocumentCost { get; set; }

		public double DocDocumentCosteffectiveness { get; set; }

		public double DocDocumentTrm { get; set; }

		public System.DateTime DocDocumentDateDh { get; set; }

		public System.DateTime DocDocumentDateSuggestedDh { get; set; }

		public System.DateTime DocDocumentDateClosingDd { get; set; }

		public System.DateTime DocDocumentDateLimitDh { get; set; }

		public int DocDocumentIdSubtypeDocument { get; set; }

		public int DocDocumentIdThirdClient { get; set; }

		public int DocDocumentIdDocument { get; set; }

		public int DocDocumentIdThirdSupplier { get; set; }

		public int DocDocumentIdPriorityDocument { get; set; }

		public int DocDocumentIdCurrency { get; set; }

		public int DocDocumentIdStateTypeDocument { get; set; }

		public int DocDocumentIdReasonstate { get; set; }

		/// <summary>
		/// The Planned amounts are stored separately from the unsuffixed amounts above, and nothing
		/// in the class derives either one from the other.
		/// </summary>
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

		public double DocItemDocumentAmountPlanned { get; set; }

		public double DocItemDocumentAmountExecuted { get; set; }

		/// <summary>
		/// Each item-document amount comes as a Planned and Executed pair. The percentages
		/// DocItemDocumentPorciva and DocItemDocumentPorcdto are doubles, while the Iva and Disc
		/// amounts are decimals. The class computes neither from the other, so every one of them
		/// must be set.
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
		/// These warranty and percentage fields are nullable, so null means no value was supplied,
		/// unlike the non-nullable doubles around them that read 0.
		/// </summary>
		public System.DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }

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
		#endregion

		#region Relations

		/// <summary>
		/// Relation strings start as null, the same as the string default. DocItemDocumentDetail is
		/// the only one this class adds over ViewEquDetailPayRentalBaseObject.
		/// </summary>
		public string DetailPayRental { get; set; } = null;
		public string EquPayRentalPayRental { get; set; } = null;
		public string EquEquipmentEquipment { get; set; } = null;
		public string EquEquipmentEquipmentSerial { get; set; } = null;
		public string DocDocumentDocument { get; set; } = null;
		public string DocDocumentPrefix { get; set; } = null;
		public string DocDocumentIdentifier { get; set; } = null;
		public string DocItemDocumentItemDocument { get; set; } = null;
		public string DocItemDocumentDetail { get; set; } = null;
		public string Multicompany { get; set; } = null;
		#endregion
	}
}
