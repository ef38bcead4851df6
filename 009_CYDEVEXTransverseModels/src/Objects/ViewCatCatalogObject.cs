/*
 * Holds one flat catalog record with no type-specific fields. It has catalog code, price and lead
 * time, and the family, subtype, unit and tax Ids, each with its code, Cmm and name strings, plus
 * BlockPayfor, Description and Multicompany. Its fields mirror the CatCatalogProduct-prefixed
 * fields of ViewCatCatalogProductObject without the prefix, with Catalog in place of that class's
 * CatalogProduct string.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogObject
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
        /// Several properties here write the accessors set-before-get, and that order has no effect
        /// on behaviour.
        /// </summary>
        public string CatalogCode { set; get; }
        public decimal? PriceSale { set; get; }
        public int? TimeLead { set; get; }
        public bool IsNational { set; get; }
        public int IdFamily { set; get; }
        public string GenFamilyFamilyCode { get; set; }
        public int GenFamilyIdFamily { set; get; }
        public string GenFamilyCmm { get; set; }
        public int IdSubtypeCatalog { set; get; }
        public string CatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public int CatSubtypeCatalogIdTypeCatalog { set; get; }
        public string CatSubtypeCatalogCmm { get; set; }
        public int IdUnit { set; get; }
        public string GenUnitUnitCode { get; set; }
        public string GenUnitCmm { get; set; }
        public int IdTax { set; get; }
        public string GenTaxTaxCode { get; set; }
        /// <summary>
        /// This is a nullable double while PriceSale is decimal?, so combining them in arithmetic
        /// needs an explicit cast.
        /// </summary>
        public double? GenTaxValue { set; get; }
        public string GenTaxCmm { get; set; }
        public bool BlockPayfor { set; get; }
        public string Cmm { get; set; }
        public string Catalog { set; get; } = null;
        public string CodeInventory { set; get; } = null;
        public string GenFamilyFamily { get; set; } = null;
        public string CatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string GenUnitUnit { get; set; } = null;
        public string GenTaxTax { get; set; } = null;
        public string Description { set; get; } = null;
        public string Multicompany { get; set; } = null;
    }
}
