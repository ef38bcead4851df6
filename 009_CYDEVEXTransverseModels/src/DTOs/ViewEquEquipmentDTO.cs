/*
 * Carries one equipment row in flat form. The row's own fields come first. After them, each
 * integer key such as IdCatalogEquipment, IdSystem, IdBranch or IdThirdBuyer is followed by a run
 * of properties whose prefix names the record that key points at. Nothing here computes or checks
 * a value, so related fields agree only if the code filling the instance keeps them in step.
 * Value-type properties start at 0 or false; nullable ones and every string start at null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquEquipmentDTO
	{
		/// <summary>
		/// Key of this row itself. IdEquipment further down is a separate key, and its values sit
		/// under the EquEquipmentParent prefix, so the two must not be swapped when mapping.
		/// </summary>
		public int Id { get; set; }
		
		public string EquipmentCode { get; set; }
		
		/// <summary>
		/// The explicit null initializer gives the same starting value as a string with no
		/// initializer, so the two kinds of string property behave alike until set.
		/// </summary>
		public string Equipment { get; set; } = null;
		
		public string NameContact { get; set; }
		
		public string PhoneContact { get; set; }
		
		public string Location { get; set; }
		
		public string Observations { get; set; }
		
		public string EquipmentSerial { get; set; } = null;
		
		/// <summary>
		/// The dates are nullable, so null rather than DateTime.MinValue marks an absent one;
		/// reading .Value without a HasValue check throws on null.
		/// </summary>
		public DateTime? DatePutIntooperationDh { get; set; }
		
		public DateTime? ExpirationWarrantyFactoryDd { get; set; }
		
		public DateTime? ExpirationWarrantyDistributorDd { get; set; }
		
		public double? HoursWarranty { get; set; }
		
		public DateTime? LastReadingDh { get; set; }
		
		/// <summary>
		/// HorometerCurrent and AverageHours are non-nullable doubles, so an instance that was
		/// never filled reports 0 for both, and a real zero reading can't be told from a missing
		/// one.
		/// </summary>
		public double HorometerCurrent { get; set; }
		
		public double AverageHours { get; set; }
		
		public decimal? Cost { get; set; }
		
		public DateTime? DateImportDd { get; set; }
		
		/// <summary>
		/// WarrantyCancelled is text, not a bool, so a test on it has to compare string values.
		/// </summary>
		public string WarrantyCancelled { get; set; }
		
		/// <summary>
		/// Start of the catalog-equipment group: IdCatalogEquipment is its key, and each following
		/// CatCatalogEquipment property up to CatCatalogEquipmentCmm1 belongs to it by prefix.
		/// </summary>
		public int IdCatalogEquipment { get; set; }
		
		public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
		
		public string CatCatalogEquipmentCodeInventory { get; set; } = null;
		
		public string CatCatalogEquipmentDescription { get; set; } = null;
		
		/// <summary>
		/// Warranty months and hours are nullable ints, while the row's HoursWarranty is a nullable
		/// double; copying 12.5 from HoursWarranty into one of these needs an explicit cast and
		/// yields 12.
		/// </summary>
		public int? CatCatalogEquipmentWarrantyMonths { get; set; }
		
		public int? CatCatalogEquipmentWarrantyHours { get; set; }
		
		public bool CatCatalogEquipmentDriveHorometer { get; set; }
		
		/// <summary>
		/// Keys inside a group, such as CatCatalogEquipmentIdBrand or CatCatalogEquipmentIdFamily,
		/// come with no names or codes in this class; only the key number travels.
		/// </summary>
		public int CatCatalogEquipmentIdBrand { get; set; }
		
		public string CatCatalogEquipmentCmm { get; set; }
		
		public string CatCatalogEquipmentCatalogCode { get; set; }
		
		public decimal? CatCatalogEquipmentPriceSale { get; set; }
		
		public int? CatCatalogEquipmentTimeLead { get; set; }
		
		public bool CatCatalogEquipmentIsNational { get; set; }
		
		public int CatCatalogEquipmentIdFamily { get; set; }
		
		public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
		
		public int CatCatalogEquipmentIdUnit { get; set; }
		
		public int CatCatalogEquipmentIdTax { get; set; }
		
		public bool CatCatalogEquipmentBlockPayfor { get; set; }
		
		public string CatCatalogEquipmentCmm1 { get; set; }
		
		/// <summary>
		/// System group. IdSystem on the row and CatSystemIdSystem inside the group are separate
		/// ints that nothing here forces to be equal.
		/// </summary>
		public int IdSystem { get; set; }
		
		public string CatSystemSystem { get; set; } = null;
		
		public string CatSystemSystemCode { get; set; }
		
		public int CatSystemIdSystem { get; set; }
		
		public string CatSystemCmm { get; set; }
		
		/// <summary>
		/// Branch group. TerBranchIdZone is kept apart from the row's own IdZone, so one instance
		/// can hold a branch zone that differs from the equipment zone.
		/// </summary>
		public int IdBranch { get; set; }
		
		public string TerBranchBranch { get; set; } = null;
		
		public string TerBranchBranchCode { get; set; }
		
		public string TerBranchContact { get; set; }
		
		public string TerBranchPhone { get; set; } = null;
		
		public string TerBranchFax { get; set; }
		
		public string TerBranchEmail { get; set; }
		
		public string TerBranchAddress { get; set; }
		
		public bool TerBranchForSale { get; set; }
		
		public bool TerBranchForSupport { get; set; }
		
		public bool TerBranchForRental { get; set; }
		
		public string TerBranchJobtitle { get; set; } = null;
		
		public int TerBranchIdThird { get; set; }
		
		public int TerBranchIdZone { get; set; }
		
		public int TerBranchIdUserAdviser { get; set; }
		
		public int TerBranchIdUserTechnical { get; set; }
		
		public int TerBranchIdBranch { get; set; }
		
		public int TerBranchIdStateThird { get; set; }
		
		public string TerBranchRecursivecode { get; set; }
		
		public string TerBranchCmm { get; set; }
		
		public int IdZone { get; set; }
		
		public string GenZoneZone { get; set; } = null;
		
		public string GenZoneZoneCode { get; set; }
		
		public double? GenZoneTimeDisplacement { get; set; }
		
		public int GenZoneLevel { get; set; }
		
		public int GenZoneIdZone { get; set; }
		
		public string GenZoneCodeExternal { get; set; }
		
		public string GenZoneCmm { get; set; }
		
		/// <summary>
		/// Version group. CatVersionEquipmentIdCatalogEquipment sits beside the row's
		/// IdCatalogEquipment, and nothing here checks that the two agree.
		/// </summary>
		public int IdVersionEquipment { get; set; }
		
		public string CatVersionEquipmentVersionEquipment { get; set; } = null;
		
		public string CatVersionEquipmentVersionEquipmentCode { get; set; }
		
		public int CatVersionEquipmentIdCatalogEquipment { get; set; }
		
		public string CatVersionEquipmentCmm { get; set; }
		
		/// <summary>
		/// First of three groups with the same member list under different prefixes (TerThirdBuyer,
		/// TerThird and TerThirdService), each keyed by its own Id property. Mapping code has to
		/// keep each prefix with its own key.
		/// </summary>
		public int IdThirdBuyer { get; set; }
		
		public string TerThirdBuyerThirdCode { get; set; }
		
		public string TerThirdBuyerThird { get; set; } = null;
		
		public string TerThirdBuyerThirdNit { get; set; } = null;
		
		public string TerThirdBuyerAddress { get; set; }
		
		public string TerThirdBuyerPhone { get; set; } = null;
		
		public string TerThirdBuyerContact { get; set; }
		
		public string TerThirdBuyerFax { get; set; }
		
		public string TerThirdBuyerEmail { get; set; }
		
		public string TerThirdBuyerWebsite { get; set; }
		
		public string TerThirdBuyerRepresentative { get; set; }
		
		public string TerThirdBuyerGrades { get; set; }
		
		/// <summary>
		/// The Is flags are independent bools, so one record can be marked as several kinds at once
		/// or as none.
		/// </summary>
		public bool TerThirdBuyerIsClient { get; set; }
		
		public bool TerThirdBuyerIsSupplier { get; set; }
		
		public bool TerThirdBuyerIsConveyor { get; set; }
		
		public bool TerThirdBuyerIsMaker { get; set; }
		
		public bool TerThirdBuyerIsCompanyOwn { get; set; }
		
		public string TerThirdBuyerClassification { get; set; }
		
		public string TerThirdBuyerThirdNameShort { get; set; } = null;
		
		public int TerThirdBuyerIdZone { get; set; }
		
		public int TerThirdBuyerIdStateThird { get; set; }
		
		public int TerThirdBuyerIdNatureThird { get; set; }
		
		public bool TerThirdBuyerIsProspect { get; set; }
		
		/// <summary>
		/// IdShapePay and TimeDelivery are nullable in all three groups, while IdZone, IdStateThird
		/// and IdNatureThird are not, so only the first two can report a missing value.
		/// </summary>
		public int? TerThirdBuyerIdShapePay { get; set; }
		
		public int? TerThirdBuyerTimeDelivery { get; set; }
		
		public string TerThirdBuyerCmm { get; set; }
		
		/// <summary>
		/// Keyed by IdThird. Its members mirror the TerThirdBuyer group one for one under the
		/// TerThird prefix.
		/// </summary>
		public int IdThird { get; set; }
		
		public string TerThirdThirdCode { get; set; }
		
		public string TerThirdThird { get; set; } = null;
		
		public string TerThirdThirdNit { get; set; } = null;
		
		public string TerThirdAddress { get; set; }
		
		public string TerThirdPhone { get; set; } = null;
		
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
		
		public string TerThirdThirdNameShort { get; set; } = null;
		
		public int TerThirdIdZone { get; set; }
		
		public int TerThirdIdStateThird { get; set; }
		
		public int TerThirdIdNatureThird { get; set; }
		
		public bool TerThirdIsProspect { get; set; }
		
		public int? TerThirdIdShapePay { get; set; }
		
		public int? TerThirdTimeDelivery { get; set; }
		
		public string TerThirdCmm { get; set; }
		
		public int IdThirdService { get; set; }
		
		public string TerThirdServiceThirdCode { get; set; }
		
		public string TerThirdServiceThird { get; set; } = null;
		
		public string TerThirdServiceThirdNit { get; set; } = null;
		
		public string TerThirdServiceAddress { get; set; }
		
		public string TerThirdServicePhone { get; set; } = null;
		
		public string TerThirdServiceContact { get; set; }
		
		public string TerThirdServiceFax { get; set; }
		
		public string TerThirdServiceEmail { get; set; }
		
		public string TerThirdServiceWebsite { get; set; }
		
		public string TerThirdServiceRepresentative { get; set; }
		
		public string TerThirdServiceGrades { get; set; }
		
		public bool TerThirdServiceIsClient { get; set; }
		
		public bool TerThirdServiceIsSupplier { get; set; }
		
		public bool TerThirdServiceIsConveyor { get; set; }
		
		public bool TerThirdServiceIsMaker { get; set; }
		
		public bool TerThirdServiceIsCompanyOwn { get; set; }
		
		public string TerThirdServiceClassification { get; set; }
		
		public string TerThirdServiceThirdNameShort { get; set; } = null;
		
		public int TerThirdServiceIdZone { get; set; }
		
		public int TerThirdServiceIdStateThird { get; set; }
		
		public int TerThirdServiceIdNatureThird { get; set; }
		
		public bool TerThirdServiceIsProspect { get; set; }
		
		public int? TerThirdServiceIdShapePay { get; set; }
		
		public int? TerThirdServiceTimeDelivery { get; set; }
		
		public string TerThirdServiceCmm { get; set; }
		
		/// <summary>
		/// IdEquipment links to another equipment row, whose values follow under the
		/// EquEquipmentParent prefix. That group repeats the row's own fields and keys but none of
		/// the joined names, so a parent's branch or system name is not available from this class.
		/// </summary>
		public int IdEquipment { get; set; }
		
		public string EquEquipmentParentEquipment { get; set; } = null;
		
		public string EquEquipmentParentEquipmentCode { get; set; }
		
		public string EquEquipmentParentNameContact { get; set; }
		
		public string EquEquipmentParentPhoneContact { get; set; }
		
		public string EquEquipmentParentLocation { get; set; }
		
		public string EquEquipmentParentObservations { get; set; }
		
		public string EquEquipmentParentEquipmentSerial { get; set; } = null;
		
		public DateTime? EquEquipmentParentDatePutIntooperationDh { get; set; }
		
		public DateTime? EquEquipmentParentExpirationWarrantyFactoryDd { get; set; }
		
		public DateTime? EquEquipmentParentExpirationWarrantyDistributorDd { get; set; }
		
		public double? EquEquipmentParentHoursWarranty { get; set; }
		
		public DateTime? EquEquipmentParentLastReadingDh { get; set; }
		
		public double EquEquipmentParentHorometerCurrent { get; set; }
		
		public double EquEquipmentParentAverageHours { get; set; }
		
		public decimal? EquEquipmentParentCost { get; set; }
		
		public DateTime? EquEquipmentParentDateImportDd { get; set; }
		
		public string EquEquipmentParentWarrantyCancelled { get; set; }
		
		public int EquEquipmentParentIdCatalogEquipment { get; set; }
		
		public int EquEquipmentParentIdSystem { get; set; }
		
		public int EquEquipmentParentIdBranch { get; set; }
		
		public int EquEquipmentParentIdZone { get; set; }
		
		public int EquEquipmentParentIdVersionEquipment { get; set; }
		
		public int EquEquipmentParentIdThirdBuyer { get; set; }
		
		public int EquEquipmentParentIdThird { get; set; }
		
		public int EquEquipmentParentIdThirdService { get; set; }
		
		/// <summary>
		/// The parent's own IdEquipment, one more level up. Only the key is held, so the chain
		/// can't be walked further with this instance.
		/// </summary>
		public int EquEquipmentParentIdEquipment { get; set; }
		
		public int EquEquipmentParentIdStateEquipment { get; set; }
		
		public int EquEquipmentParentIdCenterCost { get; set; }
		
		public string EquEquipmentParentCmm { get; set; }
		
		public int IdStateEquipment { get; set; }
		
		public string EquStateEquipmentStateEquipment { get; set; } = null;
		
		public string EquStateEquipmentStateEquipmentCode { get; set; }
		
		public bool EquStateEquipmentAlive { get; set; }
		
		public string EquStateEquipmentCmm { get; set; }
		
		public int IdCenterCost { get; set; }
		
		public string DocCenterCostCenterCost { get; set; } = null;
		
		public string DocCenterCostCenterCostCode { get; set; }
		
		public string DocCenterCostCmm { get; set; }
		
		/// <summary>
		/// Cmm of the row itself, distinct from the prefixed Cmm property of each group.
		/// </summary>
		public string Cmm { get; set; }
		
	}
}
