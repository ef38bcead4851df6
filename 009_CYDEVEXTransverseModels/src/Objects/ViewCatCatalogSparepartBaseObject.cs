/*
 * Holds one flat record as settable auto-properties with no logic. It has WarrantyDays,
 * WarrantyHours, Current, a brand Id with its code and name, Weight and Cmm, then
 * CatCatalogSparepart-prefixed catalog fields in which each Id of family, subtype, unit and tax
 * sits next to its code and name strings. It carries no BlockPayfor, Description, tax value or
 * related Cmm fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogSparepartBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Both are nullable, so null differs from 0, and setting one does not set or check the
        /// other.
        /// </summary>
        public int? WarrantyDays { get; set; }
        public int? WarrantyHours { get; set; }
        public bool Current { get; set; }
        /// <summary>
        /// IdBrand, CatBrandBrandCode and CatBrandBrand are set separately, and nothing here keeps
        /// them consistent.
        /// </summary>
        public int IdBrand { get; set; }
        public string CatBrandBrandCode { get; set; }
        /// <summary>
        /// This weight is double?, so it is null when not given, and no unit or range is enforced
        /// here.
        /// </summary>
        public double? Weight { get; set; }
        public string Cmm { get; set; }
        public string CatCatalogSparepartCatalogCode { get; set; }
        public decimal? CatCatalogSparepartPriceSale { get; set; }
        public int? CatCatalogSparepartTimeLead { get; set; }
        public bool CatCatalogSparepartIsNational { get; set; }
        public int CatCatalogSparepartIdFamily { get; set; }
        public string CatCatalogSparepartGenFamilyFamilyCode { get; set; }
        public int CatCatalogSparepartIdSubtypeCatalog { get; set; }
        public string CatCatalogSparepartCatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public int CatCatalogSparepartIdUnit { get; set; }
        public string CatCatalogSparepartGenUnitUnitCode { get; set; }
        public int CatCatalogSparepartIdTax { get; set; }
        public string CatCatalogSparepartGenTaxTaxCode { get; set; }
        public string CatalogSparepart { get; set; } = null;
        public string CatBrandBrand { get; set; } = null;
        public string CatCatalogSparepartCodeInventory { get; set; } = null;
        public string CatCatalogSparepartGenFamilyFamily { get; set; } = null;
        public string CatCatalogSparepartCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string CatCatalogSparepartGenUnitUnit { get; set; } = null;
        public string CatCatalogSparepartGenTaxTax { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
