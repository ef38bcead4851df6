/*
 * Carries every property name of ViewCatCatalogSparepartBaseDTO plus joined extras. These are the
 * brand's IdThirdMaker and Cmm, the family's own id and Cmm, the subtype's IdTypeCatalog and Cmm,
 * unit and tax Cmm, the tax value, BlockPayfor, the catalog's Cmm and a description. Like its
 * siblings it is a settable property bag with no logic, so any link between the duplicated ids
 * depends on the code that fills it.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogSparepartDTO
    {
        public int Id { get; set; }

        public int? WarrantyDays { get; set; }

        public int? WarrantyHours { get; set; }

        public bool Current { get; set; }

        public int IdBrand { get; set; }

        public string? CatBrandBrandCode { get; set; }

        /// <summary>
        /// This is a plain int, so it reads 0 when the source supplies no value, unlike the
        /// nullable Weight below.
        /// </summary>
        public int CatBrandIdThirdMaker { get; set; }

        public string? CatBrandCmm { get; set; }

        public double? Weight { get; set; }

        public string? Cmm { get; set; }

        public string? CatCatalogSparepartCatalogCode { get; set; }

        public decimal? CatCatalogSparepartPriceSale { get; set; }

        public int? CatCatalogSparepartTimeLead { get; set; }

        public bool CatCatalogSparepartIsNational { get; set; }

        public int CatCatalogSparepartIdFamily { get; set; }

        public string? CatCatalogSparepartGenFamilyFamilyCode { get; set; }

        /// <summary>
        /// This is a second family id beside CatCatalogSparepartIdFamily. The two are filled
        /// separately, and nothing here checks that they match.
        /// </summary>
        public int CatCatalogSparepartGenFamilyIdFamily { get; set; }

        public string? CatCatalogSparepartGenFamilyCmm { get; set; }

        public int CatCatalogSparepartIdSubtypeCatalog { get; set; }

        public string? CatCatalogSparepartCatSubtypeCatalogSubtypeCatalogCode { get; set; }

        public int CatCatalogSparepartCatSubtypeCatalogIdTypeCatalog { get; set; }

        public string? CatCatalogSparepartCatSubtypeCatalogCmm { get; set; }

        public int CatCatalogSparepartIdUnit { get; set; }

        public string? CatCatalogSparepartGenUnitUnitCode { get; set; }

        public string? CatCatalogSparepartGenUnitCmm { get; set; }

        public int CatCatalogSparepartIdTax { get; set; }

        public string? CatCatalogSparepartGenTaxTaxCode { get; set; }

        /// <summary>
        /// This is a nullable double next to the decimal? price, so mixing them needs a cast and
        /// null checks.
        /// </summary>
        public double? CatCatalogSparepartGenTaxValue { get; set; }

        public string? CatCatalogSparepartGenTaxCmm { get; set; }

        public bool CatCatalogSparepartBlockPayfor { get; set; }

        public string? CatCatalogSparepartCmm { get; set; }

        public string? CatalogSparepart { get; set; } = null;

        public string? CatBrandBrand { get; set; } = null;

        public string? CatCatalogSparepartCodeInventory { get; set; } = null;

        public string? CatCatalogSparepartGenFamilyFamily { get; set; } = null;

        public string? CatCatalogSparepartCatSubtypeCatalogSubtypeCatalog { get; set; } = null;

        public string? CatCatalogSparepartGenUnitUnit { get; set; } = null;

        public string? CatCatalogSparepartGenTaxTax { get; set; } = null;

        /// <summary>
        /// This description string has no counterpart in the base class and starts null.
        /// </summary>
        public string? CatCatalogSparepartDescription { get; set; } = null;

    }
}
