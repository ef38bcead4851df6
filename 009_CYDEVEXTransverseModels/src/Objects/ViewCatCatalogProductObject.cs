/*
 * Holds the widest of the three ViewCatCatalogProduct classes, as settable auto-properties with no
 * logic. It keeps every field of ViewCatCatalogProductBaseObject and adds the extra Id, type Id,
 * tax value and Cmm columns for family, subtype, unit and tax, plus the catalog's BlockPayfor, Cmm
 * and Description.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogProductObject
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
        /// This is one of two Cmm strings here. It and CatCatalogProductCmm are set independently,
        /// and nothing copies one into the other.
        /// </summary>
        public string Cmm { get; set; }
        public string CatCatalogProductCatalogCode { get; set; }
        public decimal? CatCatalogProductPriceSale { get; set; }
        public int? CatCatalogProductTimeLead { get; set; }
        public bool CatCatalogProductIsNational { get; set; }
        public int CatCatalogProductIdFamily { get; set; }
        public string CatCatalogProductGenFamilyFamilyCode { get; set; }
        /// <summary>
        /// This sits beside CatCatalogProductIdFamily. Both are plain ints that read 0 when unset,
        /// and no code here requires them to match.
        /// </summary>
        public int CatCatalogProductGenFamilyIdFamily { get; set; }
        public string CatCatalogProductGenFamilyCmm { get; set; }
        public int CatCatalogProductIdSubtypeCatalog { get; set; }
        public string CatCatalogProductCatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public int CatCatalogProductCatSubtypeCatalogIdTypeCatalog { get; set; }
        public string CatCatalogProductCatSubtypeCatalogCmm { get; set; }
        public int CatCatalogProductIdUnit { get; set; }
        public string CatCatalogProductGenUnitUnitCode { get; set; }
        public string CatCatalogProductGenUnitCmm { get; set; }
        public int CatCatalogProductIdTax { get; set; }
        public string CatCatalogProductGenTaxTaxCode { get; set; }
        /// <summary>
        /// This is double? while the price is decimal?, so arithmetic that combines them needs an
        /// explicit conversion.
        /// </summary>
        public double? CatCatalogProductGenTaxValue { get; set; }
        public string CatCatalogProductGenTaxCmm { get; set; }
        public bool CatCatalogProductBlockPayfor { get; set; }
        public string CatCatalogProductCmm { get; set; }
        public string CatalogProduct { get; set; } = null;
        public string CatCatalogProductCodeInventory { get; set; } = null;
        public string CatCatalogProductGenFamilyFamily { get; set; } = null;
        public string CatCatalogProductCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string CatCatalogProductGenUnitUnit { get; set; } = null;
        public string CatCatalogProductGenTaxTax { get; set; } = null;
        public string CatCatalogProductDescription { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
