/*
 * Carries one equipment catalog record with brand and CatCatalogEquipment-prefixed groups as
 * public auto-properties, with no behaviour or shared state. IdBrand and the CatCatalogEquipmentId
 * properties sit beside the codes of their groups, but each property is set on its own. Nullable
 * text properties come last and start as null.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogEquipmentBase
	/// </summary>
	public class ViewCatCatalogEquipmentBaseObject
	{
		public int Id { get; set; }
		public string Uid { get; set; }
		public string Eid { get; set; }
		public int IdUserModifier { get; set; }
		public int IdUserCreator { get; set; }
		public DateTime DateModification { get; set; }
		public DateTime DateCreation { get; set; }
		public bool Active { get; set; }
		/// <summary>
		/// Warranty values are int?, so an absent warranty reads null rather than 0; WarrantyMonths
		/// ?? 0 gives 0 when unset and 12 when 12 was assigned.
		/// </summary>
		public int? WarrantyMonths { get; set; }
		public int? WarrantyHours { get; set; }
		public bool DriveHorometer { get; set; }
		public int IdBrand { get; set; }
		public string CatBrandBrandCode { get; set; }
		public string Cmm { get; set; }
		public string CatCatalogEquipmentCatalogCode { get; set; }
		/// <summary>
		/// The price is decimal? and lead time int?, while the Id properties below are plain ints
		/// that read 0 until set.
		/// </summary>
		public decimal? CatCatalogEquipmentPriceSale { get; set; }
		public int? CatCatalogEquipmentTimeLead { get; set; }
		public bool CatCatalogEquipmentIsNational { get; set; }
		public int CatCatalogEquipmentIdFamily { get; set; }
		public string CatCatalogEquipmentGenFamilyFamilyCode { get; set; }
		public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
		public string CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalogCode { get; set; }
		public int CatCatalogEquipmentIdUnit { get; set; }
		public string CatCatalogEquipmentGenUnitUnitCode { get; set; }
		public int CatCatalogEquipmentIdTax { get; set; }
		public string CatCatalogEquipmentGenTaxTaxCode { get; set; }
		public string? CatalogEquipment { get; set; } = null;
		public string? CatBrandBrand { get; set; } = null;
		public string? CatCatalogEquipmentCodeInventory { get; set; } = null;
		public string? CatCatalogEquipmentGenFamilyFamily { get; set; } = null;
		public string? CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
		public string? CatCatalogEquipmentGenUnitUnit { get; set; } = null;
		public string? CatCatalogEquipmentGenTaxTax { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
