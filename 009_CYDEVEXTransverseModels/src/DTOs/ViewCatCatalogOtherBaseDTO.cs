/*
 * Holds one row as settable properties with no logic. Cost, PeriodRental and Cmm come first, then
 * CatCatalogOther-prefixed catalog columns in which each Id is followed by its code string, and
 * the name strings are grouped at the end.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogOtherBaseDTO
    {
        public int Id { get; set; }

        /// <summary>
        /// Cost is a non-nullable decimal that reads 0 when unset, while CatCatalogOtherPriceSale
        /// is decimal? and can be null. Both share the decimal type, so they combine without
        /// conversion once the null case is handled.
        /// </summary>
        public decimal Cost { get; set; }

        public int? PeriodRental { get; set; }

        public string? Cmm { get; set; }

        public string? CatCatalogOtherCatalogCode { get; set; }

        public decimal? CatCatalogOtherPriceSale { get; set; }

        public int? CatCatalogOtherTimeLead { get; set; }

        public bool CatCatalogOtherIsNational { get; set; }

        public int CatCatalogOtherIdFamily { get; set; }

        public string? CatCatalogOtherGenFamilyFamilyCode { get; set; }

        public int CatCatalogOtherIdSubtypeCatalog { get; set; }

        public string? CatCatalogOtherCatSubtypeCatalogSubtypeCatalogCode { get; set; }

        public int CatCatalogOtherIdUnit { get; set; }

        public string? CatCatalogOtherGenUnitUnitCode { get; set; }

        public int CatCatalogOtherIdTax { get; set; }

        public string? CatCatalogOtherGenTaxTaxCode { get; set; }

        public string? CatalogOther { get; set; } = null;

        public string? CatCatalogOtherCodeInventory { get; set; } = null;

        public string? CatCatalogOtherGenFamilyFamily { get; set; } = null;

        public string? CatCatalogOtherCatSubtypeCatalogSubtypeCatalog { get; set; } = null;

        public string? CatCatalogOtherGenUnitUnit { get; set; } = null;

        public string? CatCatalogOtherGenTaxTax { get; set; } = null;

    }
}
