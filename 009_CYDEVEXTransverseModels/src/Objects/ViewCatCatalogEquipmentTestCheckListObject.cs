/*
 * Carries one record pairing a test checklist with equipment values as public auto-properties,
 * with no behaviour or shared state. Properties prefixed CatTestCheckList and CatCatalogEquipment
 * follow the common record fields, then nullable text. IdTestCheckList and IdCatalogEquipment are
 * assigned separately from their prefixed groups.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogEquipmentTestCheckList
	/// </summary>
	public class ViewCatCatalogEquipmentTestCheckListObject
	{
		public int Id { get; set; }
		public string Uid { get; set; }
		public string Eid { get; set; }
		public int IdUserModifier { get; set; }
		public int IdUserCreator { get; set; }
		public DateTime DateModification { get; set; }
		public DateTime DateCreation { get; set; }
		public bool Active { get; set; }
		public int IdTestCheckList { get; set; }
		public string CatTestCheckListTestCheckListCode { get; set; }
		/// <summary>
		/// CatTestCheckListAlive is a plain bool and reads false until set.
		/// </summary>
		public bool CatTestCheckListAlive { get; set; }
		public string CatTestCheckListCmm { get; set; }
		public int IdCatalogEquipment { get; set; }
		/// <summary>
		/// Warranty months and hours are int? and read null when absent, unlike the equipment Id
		/// properties below, which read 0.
		/// </summary>
		public int? CatCatalogEquipmentWarrantyMonths { get; set; }
		public int? CatCatalogEquipmentWarrantyHours { get; set; }
		public bool CatCatalogEquipmentDriveHorometer { get; set; }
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
		/// <summary>
		/// CatCatalogEquipmentCmm1 is a distinct property from CatCatalogEquipmentCmm and from the
		/// row's own Cmm; each holds its own value.
		/// </summary>
		public string CatCatalogEquipmentCmm1 { get; set; }
		public string Cmm { get; set; }
		public string? CatalogEquipmentTestCheckList { get; set; } = null;
		public string? CatTestCheckListTestCheckList { get; set; } = null;
		public string? CatCatalogEquipmentCatalogEquipment { get; set; } = null;
		public string? CatCatalogEquipmentCodeInventory { get; set; } = null;
		public string? CatCatalogEquipmentDescription { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
