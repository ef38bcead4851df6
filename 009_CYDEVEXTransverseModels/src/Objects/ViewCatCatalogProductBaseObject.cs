/*
 * Holds one flat record as settable auto-properties with no logic. It has the common Id, Uid, Eid,
 * user and date fields, Active and Cmm, then CatCatalogProduct-prefixed catalog fields in which
 * each Id of family, subtype, unit and tax sits next to its code string, with name strings at the
 * end. Unlike the Maintenanceroutine, Other and Sparepart base classes, it has no fields of its
 * own besides Cmm.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogProductBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Cmm { get; set; }
        public string CatCatalogProductCatalogCode { get; set; }
        /// <summary>
        /// The nullable price and lead time let null differ from 0, while IsNational and the Ids
        /// are plain values that read false or 0 when unset.
        /// </summary>
        public decimal? CatCatalogProductPriceSale { get; set; }
        public int? CatCatalogProductTimeLead { get; set; }
        public bool CatCatalogProductIsNational { get; set; }
        public int CatCatalogProductIdFamily { get; set; }
        public string CatCatalogProductGenFamilyFamilyCode { get; set; }
        public int CatCatalogProductIdSubtypeCatalog { get; set; }
        public string CatCatalogProductCatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public int CatCatalogProductIdUnit { get; set; }
        public string CatCatalogProductGenUnitUnitCode { get; set; }
        public int CatCatalogProductIdTax { get; set; }
        public string CatCatalogProductGenTaxTaxCode { get; set; }
        public string CatalogProduct { get; set; } = null;
        public string CatCatalogProductCodeInventory { get; set; } = null;
        public string CatCatalogProductGenFamilyFamily { get; set; } = null;
        public string CatCatalogProductCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string CatCatalogProductGenUnitUnit { get; set; } = null;
        public string CatCatalogProductGenTaxTax { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
