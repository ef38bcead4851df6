/*
 * Carries one equipment catalog record with brand, family, subtype, unit and tax groups, each
 * marked by its property-name prefix, as public auto-properties with no behaviour. IdBrand and the
 * CatCatalogEquipmentId properties sit beside the codes and Cmm values of their groups, but every
 * property is independent and nothing keeps a group consistent.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogEquipment
	/// </summary>
	public class ViewCatCatalogEquipmentObject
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
		/// Warranty values are int? and read null when absent; WarrantyHours ?? 0 gives 0 then and
		/// 500 when 500 was assigned.
		/// </summary>
		public int? WarrantyMonths { get; set; }
		public int? WarrantyHours { get; set; }
		public bool DriveHorometer { get; set; }
		public int IdBrand { get; set; }
		public string CatBrandBrandCode { get; set; }
		public int CatBrandIdThirdMaker { get; set; }
		/// <summary>
		/// Cmm recurs under several prefixes as distinct properties, so filling one Cmm leaves the
		/// others unchanged.
		/// </summary>
		public string CatBrandCmm { get; set; }
		public string Cmm { get; set; }
		public string CatCatalogEquipmentCatalogCode { get; set; }
		public decimal? CatCatalogEquipmentPriceSale { get; set; }
		public int? CatCatalogEquipmentTimeLead { get; set; }
		public bool CatCatalogEquipmentIsNational { get; set; }
		public int CatCatalogEquipmentIdFamily { get; set; }
		public string CatCatalogEquipmentGenFamilyFamilyCode { get; set; }
		public int CatCatalogEquipmentGenFamilyIdFamily { get; set; }
		public string CatCatalogEquipmentGenFamilyCmm { get; set; }
		public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
		public string CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalogCode { get; set; }
		public int CatCatalogEquipmentCatSubtypeCatalogIdTypeCatalog { get; set; }
		public string CatCatalogEquipmentCatSubtypeCatalogCmm { get; set; }
		public int CatCatalogEquipmentIdUnit { get; set; }
		public string CatCatalogEquipmentGenUnitUnitCode { get; set; }
		public string CatCatalogEquipmentGenUnitCmm { get; set; }
		public int CatCatalogEquipmentIdTax { get; set; }
		public string CatCatalogEquipmentGenTaxTaxCode { get; set; }
		/// <summary>
		/// The tax value is double? while CatCatalogEquipmentPriceSale is decimal?, so any sum or
		/// product of them needs an explicit cast, and a null in either makes a lifted result null.
		/// </summary>
		public double? CatCatalogEquipmentGenTaxValue { get; set; }
		public string CatCatalogEquipmentGenTaxCmm { get; set; }
		public bool CatCatalogEquipmentBlockPayfor { get; set; }
		public string CatCatalogEquipmentCmm { get; set; }
		public string? CatalogEquipment { get; set; } = null;
		public string? CatBrandBrand { get; set; } = null;
		public string? CatCatalogEquipmentCodeInventory { get; set; } = null;
		public string? CatCatalogEquipmentGenFamilyFamily { get; set; } = null;
		public string? CatCatalogEquipmentCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
		public string? CatCatalogEquipmentGenUnitUnit { get; set; } = null;
		public string? CatCatalogEquipmentGenTaxTax { get; set; } = null;
		public string? CatCatalogEquipmentDescription { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
