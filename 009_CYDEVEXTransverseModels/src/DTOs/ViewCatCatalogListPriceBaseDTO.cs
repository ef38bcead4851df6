/*
 * Flat carrier with no logic that pairs one IdCatalog with one IdListPrice, plus codes and names
 * from each side.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogListPriceBaseDTO
    {
        public int Id { get; set; }

        public decimal PriceSale { get; set; }

        public int IdCatalog { get; set; }

        public string? CatCatalogCatalogCode { get; set; }

        public int IdListPrice { get; set; }

        public string? CatListPriceListPriceCode { get; set; }

        /// <summary>
        /// PercDisc is a nullable double while PriceSale is decimal, so any calculation that uses
        /// both needs an explicit conversion.
        /// </summary>
        public double? PercDisc { get; set; }

        public string? Cmm { get; set; }

        public string? CatalogListPrice { get; set; } = null;

        public string? CatCatalogCatalog { get; set; } = null;

        public string? CatCatalogCodeInventory { get; set; } = null;

        public string? CatListPriceListPrice { get; set; } = null;
    }
}
