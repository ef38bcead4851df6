/*
 * Holds the widest of the three ViewCatCatalogOther classes, as settable auto-properties with no
 * logic. It repeats every field of ViewCatCatalogOtherBaseObject and adds the extra Id, type Id,
 * tax value and Cmm columns for family, subtype, unit and tax, plus the catalog's BlockPayfor, Cmm
 * and Description. Each field is independent, so nothing aligns CatCatalogOtherIdFamily with
 * CatCatalogOtherGenFamilyIdFamily, or the two Cmm strings with each other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogOtherObject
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
        /// This is a non-nullable decimal, so an unset value reads 0m. The sale price below is
        /// decimal? and can be null.
        /// </summary>
        public decimal Cost { get; set; }
        public int? PeriodRental { get; set; }
        public string Cmm { get; set; }
        public string CatCatalogOtherCatalogCode { get; set; }
        public decimal? CatCatalogOtherPriceSale { get; set; }
        public int? CatCatalogOtherTimeLead { get; set; }
        public bool CatCatalogOtherIsNational { get; set; }
        public int CatCatalogOtherIdFamily { get; set; }
        public string CatCatalogOtherGenFamilyFamilyCode { get; set; }
        public int CatCatalogOtherGenFamilyIdFamily { get; set; }
        public string CatCatalogOtherGenFamilyCmm { get; set; }
        public int CatCatalogOtherIdSubtypeCatalog { get; set; }
        public string CatCatalogOtherCatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public int CatCatalogOtherCatSubtypeCatalogIdTypeCatalog { get; set; }
        public string CatCatalogOtherCatSubtypeCatalogCmm { get; set; }
        public int CatCatalogOtherIdUnit { get; set; }
        public string CatCatalogOtherGenUnitUnitCode { get; set; }
        public string CatCatalogOtherGenUnitCmm { get; set; }
        public int CatCatalogOtherIdTax { get; set; }
        public string CatCatalogOtherGenTaxTaxCode { get; set; }
        /// <summary>
        /// This is double?, not decimal, so mixing it with CatCatalogOtherPriceSale needs an
        /// explicit conversion.
        /// </summary>
        public double? CatCatalogOtherGenTaxValue { get; set; }
        public string CatCatalogOtherGenTaxCmm { get; set; }
        public bool CatCatalogOtherBlockPayfor { get; set; }
        public string CatCatalogOtherCmm { get; set; }
        /// <summary>
        /// The = null initializers only restate the default, so these strings start null either
        /// way.
        /// </summary>
        public string CatalogOther { get; set; } = null;
        public string CatCatalogOtherCodeInventory { get; set; } = null;
        public string CatCatalogOtherGenFamilyFamily { get; set; } = null;
        public string CatCatalogOtherCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string CatCatalogOtherGenUnitUnit { get; set; } = null;
        public string CatCatalogOtherGenTaxTax { get; set; } = null;
        public string CatCatalogOtherDescription { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
