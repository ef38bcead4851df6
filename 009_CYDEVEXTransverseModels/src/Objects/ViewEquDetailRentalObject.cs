/*
 * Holds one rental detail row with the full columns of each linked record flattened into it:
 * equipment (EquEquipment), rental document (DocDocumentRental), branch (TerBranch), third
 * (TerThird) and catalog (CatCatalog), each group beside the Id property that names it. It repeats
 * every property of ViewEquDetailRentalBaseObject and adds the wider columns. The class only
 * stores values, and no property reads another. Ids, dates and amounts stay exactly as assigned,
 * so callers must fill each group to match its Id.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
	public class ViewEquDetailRentalObject
	{
		/// <summary> 
		/// Initializes a new instance of the<see cref="ViewEquDetailRentalObject"> class.
		/// </see></summary>
		public ViewEquDetailRentalObject()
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

		public string DetailRentalCode { get; set; }

		public System.DateTime DateReturnDd { get; set; }

		public decimal ValueHour { get; set; }

		public decimal ValueHourStandBy { get; set; }

		public decimal ValuePeriod { get; set; }

		/// <summary>
		/// ValuePenaltyfee is a non-nullable decimal here, while the pay-rental detail classes hold
		/// a field of the same name as double?. Copying between them needs a cast and a null check.
		/// </summary>
		public decimal ValuePenaltyfee { get; set; }

		public System.DateTime DateDispatchDd { get; set; }

		public int IdEquipment { get; set; }

		public string EquEquipmentEquipmentCode { get; set; }

		public string EquEquipmentNameContact { get; set; }

		public string EquEquipmentPhoneContact { get; set; }

		public string EquEquipmentLocation { get; set; }

		public string EquEquipmentObservations { get; set; }

		/// <summary>
		/// The equipment warranty and reading dates are nullable, while
		/// EquEquipmentHorometerCurrent and EquEquipmentAverageHours below are plain doubles that
		/// read 0 when unset.
		/// </summary>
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

		public int IdDocumentRental { get; set; }

		/// <summary>
		/// DocDocumentRentalDateEndDd is nullable while the other DocDocumentRental dates are not,
		/// so only it can mark an absent value. The others read DateTime.MinValue until set.
		/// </summary>
		public System.DateTime? DocDocumentRentalDateEndDd { get; set; }

		public bool DocDocumentRentalMonthDefeated { get; set; }

		public string DocDocumentRentalObservations { get; set; }

		public bool DocDocumentRentalExecuteReturn { get; set; }

		/// <summary>
		/// DocDocumentRentalCmm and DocDocumentRentalCmm1 are two separate properties, and writing
		/// one leaves the other unchanged. Code reading the row must use whichever one the code
		/// filling it sets.
		/// </summary>
		public string DocDocumentRentalCmm { get; set; }

		public string DocDocumentRentalDocumentCode { get; set; }

		public int DocDocumentRentalDocumentNumber { get; set; }

		/// <summary>
		/// Rental document amounts are doubles while this row's rates, such as ValueHour and
		/// ValuePeriod, are decimals. Comparing DocDocumentRentalTotal with ValuePeriod, for
		/// example, needs an explicit cast.
		/// </summary>
		public double DocDocumentRentalSubtotal { get; set; }

		public double DocDocumentRentalDiscount { get; set; }

		public double DocDocumentRentalIva { get; set; }

		public double DocDocumentRentalTotal { get; set; }

		public double DocDocumentRentalCost { get; set; }

		public double DocDocumentRentalCosteffectiveness { get; set; }

		public double DocDocumentRentalTrm { get; set; }

		public System.DateTime DocDocumentRentalDateDh { get; set; }

		public System.DateTime DocDocumentRentalDateSuggestedDh { get; set; }

		public System.DateTime DocDocumentRentalDateClosingDd { get; set; }

		public System.DateTime DocDocumentRentalDateLimitDh { get; set; }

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

		public int IdBranch { get; set; }

		public string TerBranchBranchCode { get; set; }

		public string TerBranchContact { get; set; }

		public string TerBranchFax { get; set; }

		public string TerBranchEmail { get; set; }

		public string TerBranchAddress { get; set; }

		/// <summary>
		/// Flags such as TerBranchForRental are plain bools that read false when unset, which looks
		/// the same as an explicit false.
		/// </summary>
		public bool TerBranchForSale { get; set; }

		public bool TerBranchForSupport { get; set; }

		public bool TerBranchForRental { get; set; }

		public int TerBranchIdThird { get; set; }

		public int TerBranchIdZone { get; set; }

		public int TerBranchIdUserAdviser { get; set; }

		public int TerBranchIdUserTechnical { get; set; }

		public int TerBranchIdBranch { get; set; }

		public int TerBranchIdStateThird { get; set; }

		public string TerBranchRecursivecode { get; set; }

		public string TerBranchCmm { get; set; }

		public int IdThird { get; set; }

		public string TerThirdThirdCode { get; set; }

		public string TerThirdAddress { get; set; }

		public string TerThirdContact { get; set; }

		public string TerThirdFax { get; set; }

		public string TerThirdEmail { get; set; }

		public string TerThirdWebsite { get; set; }

		public string TerThirdRepresentative { get; set; }

		public string TerThirdGrades { get; set; }

		public bool TerThirdIsClient { get; set; }

		public bool TerThirdIsSupplier { get; set; }

		public bool TerThirdIsConveyor { get; set; }

		public bool TerThirdIsMaker { get; set; }

		public bool TerThirdIsCompanyOwn { get; set; }

		public string TerThirdClassification { get; set; }

		public int TerThirdIdZone { get; set; }

		public int TerThirdIdStateThird { get; set; }

		public int TerThirdIdNatureThird { get; set; }

		public bool TerThirdIsProspect { get; set; }

		/// <summary>
		/// TerThirdIdShapePay and TerThirdTimeDelivery are nullable, unlike the other TerThird ids,
		/// so null means no value rather than 0.
		/// </summary>
		public int? TerThirdIdShapePay { get; set; }

		public int? TerThirdTimeDelivery { get; set; }

		public string TerThirdCmm { get; set; }

		public System.DateTime? DateLastBillDh { get; set; }

		public double? ValueMonth { get; set; }

		public System.DateTime DateStartBillDh { get; set; }

		/// <summary>
		/// AmountRequested and AmountRented are independent ints, and nothing here keeps one within
		/// the other.
		/// </summary>
		public int AmountRequested { get; set; }

		public int AmountRented { get; set; }

		public int IdCatalog { get; set; }

		public string CatCatalogCatalogCode { get; set; }

		/// <summary>
		/// CatCatalogPriceSale is a nullable decimal and CatCatalogTimeLead a nullable int, so both
		/// need a HasValue check before use. A missing price reads null, not 0.
		/// </summary>
		public decimal? CatCatalogPriceSale { get; set; }

		public int? CatCatalogTimeLead { get; set; }

		public bool CatCatalogIsNational { get; set; }

		public int CatCatalogIdFamily { get; set; }

		public int CatCatalogIdSubtypeCatalog { get; set; }

		public int CatCatalogIdUnit { get; set; }

		public int CatCatalogIdTax { get; set; }

		public bool CatCatalogBlockPayfor { get; set; }

		public string CatCatalogCmm { get; set; }

		/// <summary>
		/// StateRental is a nullable int, so null is distinct from any state number. This class
		/// gives its values no meaning.
		/// </summary>
		public int? StateRental { get; set; }

		public bool IsSerialized { get; set; }

		public bool BlockDispatch { get; set; }

		public string Cmm { get; set; }
		#endregion

		#region Relations

		/// <summary>
		/// Relation strings start as null like any unassigned string. TerBranchPhone,
		/// TerBranchJobtitle, TerThirdPhone, TerThirdThirdNameShort and CatCatalogDescription are
		/// the ones added over ViewEquDetailRentalBaseObject.
		/// </summary>
		public string DetailRental { get; set; } = null;
		public string EquEquipmentEquipment { get; set; } = null;
		public string EquEquipmentEquipmentSerial { get; set; } = null;
		public string DocDocumentRentalDocumentRental { get; set; } = null;
		public string DocDocumentRentalPrefix { get; set; } = null;
		public string DocDocumentRentalIdentifier { get; set; } = null;
		public string TerBranchBranch { get; set; } = null;
		public string TerBranchPhone { get; set; } = null;
		public string TerBranchJobtitle { get; set; } = null;
		public string TerThirdThird { get; set; } = null;
		public string TerThirdThirdNit { get; set; } = null;
		public string TerThirdPhone { get; set; } = null;
		public string TerThirdThirdNameShort { get; set; } = null;
		public string CatCatalogCatalog { get; set; } = null;
		public string CatCatalogCodeInventory { get; set; } = null;
		public string CatCatalogDescription { get; set; } = null;
		public string Multicompany { get; set; } = null;
		#endregion
	}
}
