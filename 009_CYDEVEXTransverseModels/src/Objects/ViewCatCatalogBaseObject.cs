/*
 * Carries one catalog record as public auto-properties with no behaviour, so values set by a
 * caller are read back unchanged. Among value-type properties only PriceSale and TimeLead accept
 * null; the rest read 0, false or DateTime.MinValue until set.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogBase
	/// </summary>
	public class ViewCatCatalogBaseObject
	{
		public int Id { get; set; }
		public string Uid { get; set; }
		public string Eid { get; set; }
		public int IdUserModifier { get; set; }
		public int IdUserCreator { get; set; }
		public DateTime DateModification { get; set; }
		public DateTime DateCreation { get; set; }
		public bool Active { get; set; }
		public string CatalogCode { get; set; }
		public decimal? PriceSale { get; set; }
		/// <summary>
		/// A null TimeLead stays null through lifted arithmetic, so TimeLead + 5 is null rather
		/// than 5.
		/// </summary>
		public int? TimeLead { get; set; }
		public bool IsNational { get; set; }
		public int IdFamily { get; set; }
		public string GenFamilyFamilyCode { get; set; }
		public int IdSubtypeCatalog { get; set; }
		public string CatSubtypeCatalogSubtypeCatalogCode { get; set; }
		public int IdUnit { get; set; }
		public string GenUnitUnitCode { get; set; }
		public int IdTax { get; set; }
		public string GenTaxTaxCode { get; set; }
		public bool BlockPayfor { get; set; }
		public string Cmm { get; set; }
		public string? Catalog { get; set; } = null;
		public string? CodeInventory { get; set; } = null;
		public string? GenFamilyFamily { get; set; } = null;
		public string? CatSubtypeCatalogSubtypeCatalog { get; set; } = null;
		public string? GenUnitUnit { get; set; } = null;
		public string? GenTaxTax { get; set; } = null;
		public string? Description { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
