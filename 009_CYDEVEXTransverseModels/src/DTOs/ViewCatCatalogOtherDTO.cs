/*
 * Keeps every property name of ViewCatCatalogOtherBaseDTO and adds joined columns. The additions
 * are a second family id, the subtype's IdTypeCatalog, the Cmm values of family, subtype, unit and
 * tax, the tax value, BlockPayfor, the catalog's own Cmm and a description. As a plain data
 * holder, it leaves mapping between the duplicated values to whoever fills it.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogOtherDTO
    {
        public int Id { get; set; }

        public decimal Cost { get; set; }

        public int? PeriodRental { get; set; }

        public string? Cmm { get; set; }

        public string? CatCatalogOtherCatalogCode { get; set; }

        public decimal? CatCatalogOtherPriceSale { get; set; }

        public int? CatCatalogOtherTimeLead { get; set; }

        public bool CatCatalogOtherIsNational { get; set; }

        public int CatCatalogOtherIdFamily { get; set; }

        public string? CatCatalogOtherGenFamilyFamilyCode { get; set; }

        /// <summary>
        /// This is separate from CatCatalogOtherIdFamily above. Each is set on its own, and both
        /// read 0 if no value arrives.
        /// </summary>
        public int CatCatalogOtherGenFamilyIdFamily { get; set; }

        public string? CatCatalogOtherGenFamilyCmm { get; set; }

        public int CatCatalogOtherIdSubtypeCatalog { get; set; }

        public string? CatCatalogOtherCatSubtypeCatalogSubtypeCatalogCode { get; set; }

        public int CatCatalogOtherCatSubtypeCatalogIdTypeCatalog { get; set; }

        public string? CatCatalogOtherCatSubtypeCatalogCmm { get; set; }

        public int CatCatalogOtherIdUnit { get; set; }

        public string? CatCatalogOtherGenUnitUnitCode { get; set; }

        public string? CatCatalogOtherGenUnitCmm { get; set; }

        public int CatCatalogOtherIdTax { get; set; }

        public string? CatCatalogOtherGenTaxTaxCode { get; set; }

        /// <summary>
        /// This is a nullable double, unlike the decimal price and cost, so tax arithmetic with
        /// them needs a cast and a null check.
        /// </summary>
        public double? CatCatalogOtherGenTaxValue { get; set; }

        public string? CatCatalogOtherGenTaxCmm { get; set; }

        /// <summary>
        /// This is a plain bool, so an unset flag reads false.
        /// </summary>
        public bool CatCatalogOtherBlockPayfor { get; set; }

        public string? CatCatalogOtherCmm { get; set; }

        public string? CatalogOther { get; set; } = null;

        public string? CatCatalogOtherCodeInventory { get; set; } = null;

        public string? CatCatalogOtherGenFamilyFamily { get; set; } = null;

        public string? CatCatalogOtherCatSubtypeCatalogSubtypeCatalog { get; set; } = null;

        public string? CatCatalogOtherGenUnitUnit { get; set; } = null;

        public string? CatCatalogOtherGenTaxTax { get; set; } = null;

        public string? CatCatalogOtherDescription { get; set; } = null;

    }
}
