/*
 * A lighter row that links IdTypeCatalog and IdListPrice, each with its code and text, to a double
 * Percentage, a Cmm and text. Every member recurs in ViewCatTypeCatalogListPriceDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
        public class ViewCatTypeCatalogListPriceBaseDTO
        {
        public int Id { get; set; }

        /// <summary>
        /// Percentage is a plain double, and this class applies no range or scale to it.
        /// </summary>
        public double Percentage { get; set; }

        public int IdTypeCatalog { get; set; }

        public string CatTypeCatalogTypeCatalogCode { get; set; }

        public int IdListPrice { get; set; }

        public string CatListPriceListPriceCode { get; set; }

        public string Cmm { get; set; }

        public string TypeCatalogListPrice { get; set; }

        public string CatTypeCatalogTypeCatalog { get; set; }

        public string CatListPriceListPrice { get; set; }

        }
}
