/*
 * Carries the property names of ViewCatCatalogProductBaseDTO plus more joined columns. These are
 * the family's own id and Cmm, the subtype's IdTypeCatalog and Cmm, unit and tax Cmm, the tax
 * value, BlockPayfor, the catalog's Cmm and a description. It has no behavior, so whether the
 * duplicated keys agree rests on the code that fills it.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogProductDTO
    {
        public int Id { get; set; }

        public string? Cmm { get; set; }

        public string? CatCatalogProductCatalogCode { get; set; }

        public decimal? CatCatalogProductPriceSale { get; set; }

        public int? CatCatalogProductTimeLead { get; set; }

        public bool CatCatalogProductIsNational { get; set; }

        public int CatCatalogProductIdFamily { get; set; }

        public string? CatCatalogProductGenFamilyFamilyCode { get; set; }

        /// <summary>
        /// This is kept beside CatCatalogProductIdFamily as an independent int, and if only one of
        /// them is filled, the other reads 0.
        /// </summary>
        public int CatCatalogProductGenFamilyIdFamily { get; set; }

        public string? CatCatalogProductGenFamilyCmm { get; set; }

        public int CatCatalogProductIdSubtypeCatalog { get; set; }

        public string? CatCatalogProductCatSubtypeCatalogSubtypeCatalogCode { get; set; }

        public int CatCatalogProductCatSubtypeCatalogIdTypeCatalog { get; set; }

        public string? CatCatalogProductCatSubtypeCatalogCmm { get; set; }

        public int CatCatalogProductIdUnit { get; set; }

        public string? CatCatalogProductGenUnitUnitCode { get; set; }

        public string? CatCatalogProductGenUnitCmm { get; set; }

        public int CatCatalogProductIdTax { get; set; }

        public string? CatCatalogProductGenTaxTaxCode { get; set; }

        /// <summary>
        /// This is a nullable double against the decimal? price above, so any calculation using
        /// both needs an explicit conversion and null handling.
        /// </summary>
        public double? CatCatalogProductGenTaxValue { get; set; }

        public string? CatCatalogProductGenTaxCmm { get; set; }

        public bool CatCatalogProductBlockPayfor { get; set; }

        public string? CatCatalogProductCmm { get; set; }

        public string? CatalogProduct { get; set; } = null;

        public string? CatCatalogProductCodeInventory { get; set; } = null;

        public string? CatCatalogProductGenFamilyFamily { get; set; } = null;

        public string? CatCatalogProductCatSubtypeCatalogSubtypeCatalog { get; set; } = null;

        public string? CatCatalogProductGenUnitUnit { get; set; } = null;

        public string? CatCatalogProductGenTaxTax { get; set; } = null;

        /// <summary>
        /// This starts null like the other name strings and has no counterpart in the base class.
        /// </summary>
        public string? CatCatalogProductDescription { get; set; } = null;

    }
}
