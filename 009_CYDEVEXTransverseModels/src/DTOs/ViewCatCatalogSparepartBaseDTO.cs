/*
 * Holds one row as plain settable properties with no logic. Warranty values, Current, the brand
 * key and code, Weight and Cmm come first. Then come CatCatalogSparepart-prefixed catalog columns
 * pairing each Id with a code, and finally the name strings, including CatBrandBrand.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogSparepartBaseDTO
    {
        public int Id { get; set; }

        /// <summary>
        /// WarrantyDays and WarrantyHours are int?, so a warranty of 0 stays distinct from one that
        /// was not given (null).
        /// </summary>
        public int? WarrantyDays { get; set; }

        public int? WarrantyHours { get; set; }

        public bool Current { get; set; }

        /// <summary>
        /// IdBrand is a non-nullable int that reads 0 when unset, while CatBrandBrandCode beside it
        /// reads null.
        /// </summary>
        public int IdBrand { get; set; }

        public string? CatBrandBrandCode { get; set; }

        /// <summary>
        /// Weight is a nullable double, so an unknown weight reads null rather than 0.
        /// </summary>
        public double? Weight { get; set; }

        public string? Cmm { get; set; }

        public string? CatCatalogSparepartCatalogCode { get; set; }

        public decimal? CatCatalogSparepartPriceSale { get; set; }

        public int? CatCatalogSparepartTimeLead { get; set; }

        public bool CatCatalogSparepartIsNational { get; set; }

        public int CatCatalogSparepartIdFamily { get; set; }

        public string? CatCatalogSparepartGenFamilyFamilyCode { get; set; }

        public int CatCatalogSparepartIdSubtypeCatalog { get; set; }

        public string? CatCatalogSparepartCatSubtypeCatalogSubtypeCatalogCode { get; set; }

        public int CatCatalogSparepartIdUnit { get; set; }

        public string? CatCatalogSparepartGenUnitUnitCode { get; set; }

        public int CatCatalogSparepartIdTax { get; set; }

        public string? CatCatalogSparepartGenTaxTaxCode { get; set; }

        public string? CatalogSparepart { get; set; } = null;

        public string? CatBrandBrand { get; set; } = null;

        public string? CatCatalogSparepartCodeInventory { get; set; } = null;

        public string? CatCatalogSparepartGenFamilyFamily { get; set; } = null;

        public string? CatCatalogSparepartCatSubtypeCatalogSubtypeCatalog { get; set; } = null;

        public string? CatCatalogSparepartGenUnitUnit { get; set; } = null;

        public string? CatCatalogSparepartGenTaxTax { get; set; } = null;

    }
}
