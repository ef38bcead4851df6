/*
 * Carries one record pairing a catalog entry with a price list as public auto-properties, with no
 * behaviour or shared state. The record's own price comes first, then groups prefixed CatCatalog
 * and CatListPrice, then PercDisc, Cmm and nullable text. IdCatalog and IdListPrice are assigned
 * separately from their prefixed groups.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
	/// Object for view --> viewCatCatalogListPrice
	/// </summary>
	public class ViewCatCatalogListPriceObject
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
		/// PriceSale is a decimal that reads 0 when unset, while CatCatalogPriceSale below is
		/// decimal? and can be null; the class keeps no relation between them.
		/// </summary>
		public decimal PriceSale { get; set; }
		public int IdCatalog { get; set; }
		public string CatCatalogCatalogCode { get; set; }
		public decimal? CatCatalogPriceSale { get; set; }
		public int? CatCatalogTimeLead { get; set; }
		public bool CatCatalogIsNational { get; set; }
		public int CatCatalogIdFamily { get; set; }
		public int CatCatalogIdSubtypeCatalog { get; set; }
		public int CatCatalogIdUnit { get; set; }
		public int CatCatalogIdTax { get; set; }
		public bool CatCatalogBlockPayfor { get; set; }
		public string CatCatalogCmm { get; set; }
		public int IdListPrice { get; set; }
		public string CatListPriceListPriceCode { get; set; }
		/// <summary>
		/// CatListPricePercentageDiscount is a plain double that reads 0 when unset, and PercDisc
		/// further down is double? that reads null; both are separate values.
		/// </summary>
		public double CatListPricePercentageDiscount { get; set; }
		public bool CatListPriceIsPrivate { get; set; }
		public int CatListPriceIdCurrency { get; set; }
		/// <summary>
		/// CatListPriceForPurchase is bool?, so a test must compare with true; a null value makes
		/// CatListPriceForPurchase == true false.
		/// </summary>
		public bool? CatListPriceForPurchase { get; set; }
		public string CatListPriceCmm { get; set; }
		public double? PercDisc { get; set; }
		public string Cmm { get; set; }
		public string? CatalogListPrice { get; set; } = null;
		public string? CatCatalogCatalog { get; set; } = null;
		public string? CatCatalogCodeInventory { get; set; } = null;
		public string? CatCatalogDescription { get; set; } = null;
		public string? CatListPriceListPrice { get; set; } = null;
		public string? Multicompany { get; set; } = null;
	}
}
