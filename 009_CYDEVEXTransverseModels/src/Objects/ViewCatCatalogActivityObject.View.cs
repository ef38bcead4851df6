/*
 * Carries one record's values as public auto-properties with no methods, checks or shared state,
 * so a reader gets back exactly what a caller assigned. The activity's own columns come first,
 * then groups prefixed CatCatalogActivity with family, subtype, unit and tax sub-prefixes, and
 * nullable text last.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogActivity
	/// </summary>
	public class ViewCatCatalogActivityObject
	{
		public int Id { get; set; }
		public string Uid { get; set; }
		public string Eid { get; set; }
		public int IdUserModifier { get; set; }
		public int IdUserCreator { get; set; }
		public DateTime DateModification { get; set; }
		public DateTime DateCreation { get; set; }
		public bool Active { get; set; }
		public bool? IsProductive { get; set; }
		/// <summary>
		/// DurationDear is double?, so lifted arithmetic keeps null: DurationDear * 2 is null when
		/// unset and 3.0 when it holds 1.5.
		/// </summary>
		public double? DurationDear { get; set; }
		public string Procedure { get; set; }
		public int DaysWarranty { get; set; }
		public string Cmm { get; set; }
		public string CatCatalogActivityCatalogCode { get; set; }
		/// <summary>
		/// This decimal? does not mix with the double? CatCatalogActivityGenTaxValue without an
		/// explicit cast, so the compiler rejects their product as written.
		/// </summary>
		public decimal? CatCatalogActivityPriceSale { get; set; }
		public int? CatCatalogActivityTimeLead { get; set; }
		public bool CatCatalogActivityIsNational { get; set; }
		public int CatCatalogActivityIdFamily { get; set; }
		public string CatCatalogActivityGenFamilyFamilyCode { get; set; }
		public int CatCatalogActivityGenFamilyIdFamily { get; set; }
		public string CatCatalogActivityGenFamilyCmm { get; set; }
		public int CatCatalogActivityIdSubtypeCatalog { get; set; }
		public string CatCatalogActivityCatSubtypeCatalogSubtypeCatalogCode { get; set; }
		public int CatCatalogActivityCatSubtypeCatalogIdTypeCatalog { get; set; }
		public string CatCatalogActivityCatSubtypeCatalogCmm { get; set; }
		public int CatCatalogActivityIdUnit { get; set; }
		public string CatCatalogActivityGenUnitUnitCode { get; set; }
		public string CatCatalogActivityGenUnitCmm { get; set; }
		public int CatCatalogActivityIdTax { get; set; }
		public string CatCatalogActivityGenTaxTaxCode { get; set; }
		public double? CatCatalogActivityGenTaxValue { get; set; }
		public string CatCatalogActivityGenTaxCmm { get; set; }
		public bool CatCatalogActivityBlockPayfor { get; set; }
		public string CatCatalogActivityCmm { get; set; }
		/// <summary>
		/// Each = null initializer gives the value a reference property already starts with, so it
		/// changes nothing at runtime and only marks the string as allowed to be null.
		/// </summary>
		public string? CatalogActivity { get; set; } = null;
		public string? CatCatalogActivityCodeInventory { get; set; } = null;
		public string? CatCatalogActivityGenFamilyFamily { get; set; } = null;
		public string? CatCatalogActivityCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
		public string? CatCatalogActivityGenUnitUnit { get; set; } = null;
		public string? CatCatalogActivityGenTaxTax { get; set; } = null;
		public string? CatCatalogActivityDescription { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
