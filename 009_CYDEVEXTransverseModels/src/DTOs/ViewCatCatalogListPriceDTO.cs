/*
 * Wider form of ViewCatCatalogListPriceBaseDTO. It keeps that class's property names and adds more
 * CatCatalog and CatListPrice columns, such as CatListPriceIdCurrency, CatListPriceIsPrivate and
 * CatListPriceForPurchase. It has no behavior of its own.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogListPriceDTO
    {
        public int Id { get; set; }

        public decimal PriceSale { get; set; }

        public int IdCatalog { get; set; }

        /// <summary>
        /// Unlike in the base class, this property is declared without ?. The same holds for
        /// CatListPriceCmm, CatCatalogDescription and CatListPriceListPrice, yet none of them gets
        /// a non-null initializer, so each starts out null.
        /// </summary>
        public string CatCatalogCatalogCode { get; set; }

        public decimal? CatCatalogPriceSale { get; set; }

        public int? CatCatalogTimeLead { get; set; }

        public bool CatCatalogIsNational { get; set; }

        public int CatCatalogIdFamily { get; set; }

        public int CatCatalogIdSubtypeCatalog { get; set; }

        public int CatCatalogIdUnit { get; set; }

        public int CatCatalogIdTax { get; set; }

        public bool CatCatalogBlockPayfor { get; set; }

        public string? CatCatalogCmm { get; set; }

        public int IdListPrice { get; set; }

        public string? CatListPriceListPriceCode { get; set; }

        /// <summary>
        /// Two discount-named doubles coexist here. This one is non-nullable and reads 0 when
        /// unset, while PercDisc below is nullable and reads null.
        /// </summary>
        public double CatListPricePercentageDiscount { get; set; }

        public bool CatListPriceIsPrivate { get; set; }

        public int CatListPriceIdCurrency { get; set; }

        public bool? CatListPriceForPurchase { get; set; }

        public string CatListPriceCmm { get; set; }

        public string? CatCatalogCatalog { get; set; } = null;

        public string? CatCatalogCodeInventory { get; set; } = null;

        public string CatCatalogDescription { get; set; } = null;

        public string CatListPriceListPrice { get; set; }= null;

        public string? CatalogListPrice { get; set; } = null;

        public double? PercDisc { get; set; }

        public string? Cmm { get; set; }
    }
}
