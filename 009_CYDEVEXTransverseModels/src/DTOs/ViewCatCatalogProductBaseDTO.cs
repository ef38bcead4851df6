/*
 * Holds one row of CatCatalogProduct-prefixed catalog columns as plain get/set properties with no
 * logic. Each Id (family, subtype, unit, tax) is followed by a nullable code string. The matching
 * name strings are grouped at the end, together with CatalogProduct and the code-inventory string.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogProductBaseDTO
    {
        public int Id { get; set; }

        public string? Cmm { get; set; }

        public string? CatCatalogProductCatalogCode { get; set; }

        /// <summary>
        /// The price is decimal? and the time lead is int?, so both stay null until set, whereas
        /// the IsNational bool reads false.
        /// </summary>
        public decimal? CatCatalogProductPriceSale { get; set; }

        public int? CatCatalogProductTimeLead { get; set; }

        public bool CatCatalogProductIsNational { get; set; }

        public int CatCatalogProductIdFamily { get; set; }

        public string? CatCatalogProductGenFamilyFamilyCode { get; set; }

        public int CatCatalogProductIdSubtypeCatalog { get; set; }

        public string? CatCatalogProductCatSubtypeCatalogSubtypeCatalogCode { get; set; }

        public int CatCatalogProductIdUnit { get; set; }

        public string? CatCatalogProductGenUnitUnitCode { get; set; }

        public int CatCatalogProductIdTax { get; set; }

        public string? CatCatalogProductGenTaxTaxCode { get; set; }

        public string? CatalogProduct { get; set; } = null;

        public string? CatCatalogProductCodeInventory { get; set; } = null;

        public string? CatCatalogProductGenFamilyFamily { get; set; } = null;

        public string? CatCatalogProductCatSubtypeCatalogSubtypeCatalog { get; set; } = null;

        public string? CatCatalogProductGenUnitUnit { get; set; } = null;

        public string? CatCatalogProductGenTaxTax { get; set; } = null;

    }
}
