/*
 * Holds one flat record as settable auto-properties with no logic: its own Cost, PeriodRental and
 * Cmm, then CatCatalogOther-prefixed catalog fields. In those fields, each Id of family, subtype,
 * unit and tax sits beside its code and name strings. The class has no Cmm, tax value, BlockPayfor
 * or description columns for the related items.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogOtherBaseObject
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
        /// Cost is a non-nullable decimal, so an unset Cost reads 0m and cannot be told apart from
        /// a real zero. PeriodRental is int? and can be null.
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
        public int CatCatalogOtherIdSubtypeCatalog { get; set; }
        public string CatCatalogOtherCatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public int CatCatalogOtherIdUnit { get; set; }
        public string CatCatalogOtherGenUnitUnitCode { get; set; }
        public int CatCatalogOtherIdTax { get; set; }
        public string CatCatalogOtherGenTaxTaxCode { get; set; }
        public string CatalogOther { get; set; } = null;
        public string CatCatalogOtherCodeInventory { get; set; } = null;
        public string CatCatalogOtherGenFamilyFamily { get; set; } = null;
        public string CatCatalogOtherCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string CatCatalogOtherGenUnitUnit { get; set; } = null;
        public string CatCatalogOtherGenTaxTax { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
