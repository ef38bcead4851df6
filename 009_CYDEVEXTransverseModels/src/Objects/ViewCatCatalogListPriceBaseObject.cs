/*
 * Carries one record pairing a catalog entry with a price list as public auto-properties, with no
 * behaviour or checks.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogListPriceBase
	/// </summary>
	public class ViewCatCatalogListPriceBaseObject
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
		/// PriceSale is a plain decimal but PercDisc is double?, so combining them needs a cast and
		/// a null check: (decimal)(PercDisc ?? 0) is 0m when unset and 12.5m when it holds 12.5.
		/// </summary>
		public decimal PriceSale { get; set; }
		public int IdCatalog { get; set; }
		public string CatCatalogCatalogCode { get; set; }
		public int IdListPrice { get; set; }
		public string CatListPriceListPriceCode { get; set; }
		public double? PercDisc { get; set; }
		public string Cmm { get; set; }
		public string? CatalogListPrice { get; set; } = null;
		public string? CatCatalogCatalog { get; set; } = null;
		public string? CatCatalogCodeInventory { get; set; } = null;
		public string? CatListPriceListPrice { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
