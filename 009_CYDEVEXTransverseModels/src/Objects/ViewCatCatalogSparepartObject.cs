/*
 * Holds a flat record with the same properties, names and types as
 * ViewCatCatalogSparepartBaseObject, as settable auto-properties with no logic. The two classes
 * share no base type, so one cannot be passed where the other is expected, and turning one into
 * the other means copying each property value across.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogSparepartObject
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
        /// This is nullable, so null stays apart from 0, and WarrantyHours works the same way.
        /// </summary>
        public int? WarrantyDays { get; set; }
        public int? WarrantyHours { get; set; }
        public bool Current { get; set; }
        public int IdBrand { get; set; }
        public string CatBrandBrandCode { get; set; }
        public double? Weight { get; set; }
        public string Cmm { get; set; }
        public string CatCatalogSparepartCatalogCode { get; set; }
        /// <summary>
        /// This decimal? price keeps exact decimal digits, and null is distinct from 0.
        /// </summary>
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
        /// <summary>
        /// The = null initializers restate the default, so these strings start null either way.
        /// </summary>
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
