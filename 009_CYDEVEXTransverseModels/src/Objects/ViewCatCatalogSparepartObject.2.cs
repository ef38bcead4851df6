/*
 * Carries one flat record of catalog spare-part data as a bag of public auto-properties with no
 * methods, so whatever fills it sets each value directly and readers get back exactly what was
 * set. Unset properties keep language defaults: null for strings and nullable numbers, zero for
 * int and double, false for bool and DateTime.MinValue for the two dates. Values prefixed CatBrand
 * and CatCatalogSparepart lie flat beside Id fields that share their stem, such as IdBrand and
 * CatCatalogSparepartIdFamily, rather than sitting in nested objects.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogSparepartObject
    {
        //Propiedades del Objeto
        public int Id { get; set; }

        public string Uid { get; set; }

        public string Eid { get; set; }

        public int IdUserModifier { get; set; }

        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }

        public DateTime DateCreation { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// Nullable, so null tells an unset value apart from zero days; WarrantyHours below works
        /// the same way.
        /// </summary>
        public int? WarrantyDays { get; set; }

        public int? WarrantyHours { get; set; }

        public bool Current { get; set; }

        public int IdBrand { get; set; }

        public string? CatBrandBrandCode { get; set; }

        public int CatBrandIdThirdMaker { get; set; }

        public string? CatBrandCmm { get; set; }

        public double? Weight { get; set; }

        public string Cmm { get; set; }

        /// <summary>
        /// The explicit null initializer gives the same starting value a string property has
        /// without one; the ? marks on neighbouring strings only affect compiler nullability
        /// warnings, not runtime values.
        /// </summary>
        public string CatalogSparepart { get; set; } = null;

        public string? CatBrandBrand { get; set; } = null;

        public string CatCatalogSparepartCatalogCode { get; set; }

        /// <summary>
        /// Kept as decimal, so base-10 amounts stay exact: 0.1m + 0.2m equals 0.3m, while the same
        /// sum in a double such as Weight does not.
        /// </summary>
        public decimal? CatCatalogSparepartPriceSale { get; set; }

        public int? CatCatalogSparepartTimeLead { get; set; }

        public bool CatCatalogSparepartIsNational { get; set; }

        public int CatCatalogSparepartIdFamily { get; set; }

        public int CatCatalogSparepartIdSubtypeCatalog { get; set; }

        public int CatCatalogSparepartIdUnit { get; set; }

        public int CatCatalogSparepartIdTax { get; set; }

        public bool CatCatalogSparepartBlockPayfor { get; set; }

        public string? CatCatalogSparepartCmm { get; set; }

        public string? CatCatalogSparepartCodeInventory { get; set; } = null;

        public string? CatCatalogSparepartDescription { get; set; } = null;

        public string? CatCatalogSparepartGenFamilyFamilyCode { get; set; }

        public string? CatCatalogSparepartGenFamilyFamily { get; set; } = null;

        public int CatCatalogSparepartGenFamilyIdFamily { get; set; }

        public string? CatCatalogSparepartGenFamilyCmm { get; set; }

        public int CatCatalogSparepartCatSubtypeCatalogIdTypeCatalog { get; set; }

        public string? CatCatalogSparepartCatSubtypeCatalogSubtypeCatalogCode { get; set; }

        public string? CatCatalogSparepartCatSubtypeCatalogSubtypeCatalog { get; set; } = null;

        public string? CatCatalogSparepartCatSubtypeCatalogCmm { get; set; }

        public string? CatCatalogSparepartGenUnitUnitCode { get; set; }

        public string? CatCatalogSparepartGenUnitUnit { get; set; } = null;

        public string? CatCatalogSparepartGenUnitCmm { get; set; }

        public string? CatCatalogSparepartGenTaxTaxCode { get; set; }

        public string? CatCatalogSparepartGenTaxTax { get; set; } = null;

        public double? CatCatalogSparepartGenTaxValue { get; set; }

        public string? CatCatalogSparepartGenTaxCmm { get; set; }

        public string? Multicompany { get; set; } = null;
    }
}
