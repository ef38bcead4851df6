/*
 * A full type-catalog and list-price row: the base members plus the type group's two flags and
 * Cmm, and the list-price group's discount, IsPrivate, currency id, ForPurchase and Cmm, with no
 * logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTypeCatalogListPriceDTO
        {
        public int Id { get; set; }

        public double Percentage { get; set; }

        public int IdTypeCatalog { get; set; }

        public string CatTypeCatalogTypeCatalogCode { get; set; }

        public bool CatTypeCatalogAffectsInventory { get; set; }

        public bool CatTypeCatalogAffectsProduction { get; set; }

        public string CatTypeCatalogCmm { get; set; }

        public int IdListPrice { get; set; }

        public string CatListPriceListPriceCode { get; set; }

        /// <summary>
        /// This is a double, like Percentage above, but the two are separate values and nothing
        /// here combines them.
        /// </summary>
        public double CatListPricePercentageDiscount { get; set; }

        public bool CatListPriceIsPrivate { get; set; }

        public int CatListPriceIdCurrency { get; set; }

        /// <summary>
        /// This is bool? here, matching ViewCatListPriceDTO.ForPurchase, so null stays distinct
        /// from false.
        /// </summary>
        public bool? CatListPriceForPurchase { get; set; }

        public string CatListPriceCmm { get; set; }

        public string Cmm { get; set; }

        public string TypeCatalogListPrice { get; set; }

        public string CatTypeCatalogTypeCatalog { get; set; }

        public string CatListPriceListPrice { get; set; }

        }
}
