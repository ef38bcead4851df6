/*
 * Carries one record pairing equipment and maintenance-routine values as public auto-properties,
 * with no behaviour or shared state. A block of common record fields comes first, then one
 * prefixed CatCatalogEquipment and one prefixed CatCatalogMaintenanceroutine, then nullable text.
 * IdCatalogEquipment and IdCatalogMaintenanceroutine are assigned separately from the prefixed
 * values, so whoever fills the object decides whether they agree.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogEquipmentCatalogMaintenanceroutine
	/// </summary>
	public class ViewCatCatalogEquipmentCatalogMaintenanceroutineObject
	{
		public int Id { get; set; }
		public string Uid { get; set; }
		public string Eid { get; set; }
		public int IdUserModifier { get; set; }
		public int IdUserCreator { get; set; }
		public DateTime DateModification { get; set; }
		public DateTime DateCreation { get; set; }
		public bool Active { get; set; }
		public int IdCatalogEquipment { get; set; }
		/// <summary>
		/// Warranty months and hours are int? and read null when absent, while the equipment Id
		/// properties that follow read 0 instead.
		/// </summary>
		public int? CatCatalogEquipmentWarrantyMonths { get; set; }
		public int? CatCatalogEquipmentWarrantyHours { get; set; }
		public bool CatCatalogEquipmentDriveHorometer { get; set; }
		public int CatCatalogEquipmentIdBrand { get; set; }
		/// <summary>
		/// CatCatalogEquipmentCmm and CatCatalogEquipmentCmm1 are two distinct string properties;
		/// assigning one leaves the other unchanged.
		/// </summary>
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
		public int IdCatalogMaintenanceroutine { get; set; }
		/// <summary>
		/// DurationDear and HoursDetention are double?, so lifted arithmetic keeps null:
		/// DurationDear + 1.0 is null when unset and 3.5 when 2.5 was assigned.
		/// </summary>
		public double? CatCatalogMaintenanceroutineDurationDear { get; set; }
		public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }
		/// <summary>
		/// These bool flags have no null state and read false until set.
		/// </summary>
		public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }
		public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }
		public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }
		/// <summary>
		/// PeriodHours and PeriodDays are plain ints, so an unset period reads 0 and cannot be told
		/// apart from an explicit 0.
		/// </summary>
		public int CatCatalogMaintenanceroutinePeriodHours { get; set; }
		public bool CatCatalogMaintenanceroutineBillAll { get; set; }
		public int CatCatalogMaintenanceroutinePeriodDays { get; set; }
		/// <summary>
		/// These percentages are double while the routine's sale price is decimal?, so a product
		/// such as CatCatalogMaintenanceroutinePriceSale * CatCatalogMaintenanceroutinePercWarranty
		/// does not compile without a cast to decimal.
		/// </summary>
		public double CatCatalogMaintenanceroutinePercWarranty { get; set; }
		public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }
		public int CatCatalogMaintenanceroutineIdTypeService { get; set; }
		public bool CatCatalogMaintenanceroutineProject { get; set; }
		public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }
		/// <summary>
		/// ModeAdjustment and IdTypeService are plain ints with no range check; any int value is
		/// stored as given.
		/// </summary>
		public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }
		public string CatCatalogMaintenanceroutineCmm { get; set; }
		public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
		public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }
		public int? CatCatalogMaintenanceroutineTimeLead { get; set; }
		public bool CatCatalogMaintenanceroutineIsNational { get; set; }
		public int CatCatalogMaintenanceroutineIdFamily { get; set; }
		public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }
		public int CatCatalogMaintenanceroutineIdUnit { get; set; }
		public int CatCatalogMaintenanceroutineIdTax { get; set; }
		public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }
		/// <summary>
		/// CatCatalogMaintenanceroutineCmm1 is separate from CatCatalogMaintenanceroutineCmm and
		/// from the row's own Cmm below; each is set on its own.
		/// </summary>
		public string CatCatalogMaintenanceroutineCmm1 { get; set; }
		public string Cmm { get; set; }
		public string? CatalogEquipmentCatalogMaintenanceroutine { get; set; } = null;
		public string? CatCatalogEquipmentCatalogEquipment { get; set; } = null;
		public string? CatCatalogEquipmentCodeInventory { get; set; } = null;
		public string? CatCatalogEquipmentDescription { get; set; } = null;
		public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
		public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
		public string? CatCatalogMaintenanceroutineDescription { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
