/*
 * Holds one replacement record flattened with its type and with the full column sets of two spare
 * part catalog entries; every name in the second set carries a trailing 1. The two groups list the
 * same columns in the same order, each following its key. Beyond the base shape it adds these
 * columns and two description strings. It carries data only, and nothing keeps a group consistent
 * with its key or with the other group.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatReplacementObject 
    {
        public ViewCatReplacementObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ReplacementCode { get; set; }
        public int IdTypeReplacement { get; set; }
        public string CatTypeReplacementTypeReplacementCode { get; set; }
        public string CatTypeReplacementCmm { get; set; }
        public int IdCatalogSparepart { get; set; }
        /// <summary>
        /// WarrantyDays and WarrantyHours are int?, so null stays apart from a stored 0.
        /// </summary>
        public int? CatCatalogSparepartWarrantyDays { get; set; }
        public int? CatCatalogSparepartWarrantyHours { get; set; }
        /// <summary>
        /// Current, IsNational and BlockPayfor are plain bools and read false when unset.
        /// </summary>
        public bool CatCatalogSparepartCurrent { get; set; }
        public int CatCatalogSparepartIdBrand { get; set; }
        /// <summary>
        /// Weight is double? while PriceSale is decimal?, so combining them needs an explicit cast,
        /// and either may be null.
        /// </summary>
        public double? CatCatalogSparepartWeight { get; set; }
        public string CatCatalogSparepartCmm { get; set; }
        public string CatCatalogSparepartCatalogCode { get; set; }
        public decimal? CatCatalogSparepartPriceSale { get; set; }
        public int? CatCatalogSparepartTimeLead { get; set; }
        public bool CatCatalogSparepartIsNational { get; set; }
        public int CatCatalogSparepartIdFamily { get; set; }
        public int CatCatalogSparepartIdSubtypeCatalog { get; set; }
        public int CatCatalogSparepartIdUnit { get; set; }
        public int CatCatalogSparepartIdTax { get; set; }
        public bool CatCatalogSparepartBlockPayfor { get; set; }
        public string CatCatalogSparepartCmm1 { get; set; }
        /// <summary>
        /// This group mirrors the one above name for name, with a 1 after CatCatalogSparepart, and
        /// a column added to one group does not appear in the other.
        /// </summary>
        public int IdCatalogSparepart1 { get; set; }
        public int? CatCatalogSparepart1WarrantyDays { get; set; }
        public int? CatCatalogSparepart1WarrantyHours { get; set; }
        public bool CatCatalogSparepart1Current { get; set; }
        public int CatCatalogSparepart1IdBrand { get; set; }
        public double? CatCatalogSparepart1Weight { get; set; }
        public string CatCatalogSparepart1Cmm { get; set; }
        public string CatCatalogSparepart1CatalogCode { get; set; }
        public decimal? CatCatalogSparepart1PriceSale { get; set; }
        public int? CatCatalogSparepart1TimeLead { get; set; }
        public bool CatCatalogSparepart1IsNational { get; set; }
        public int CatCatalogSparepart1IdFamily { get; set; }
        public int CatCatalogSparepart1IdSubtypeCatalog { get; set; }
        public int CatCatalogSparepart1IdUnit { get; set; }
        public int CatCatalogSparepart1IdTax { get; set; }
        public bool CatCatalogSparepart1BlockPayfor { get; set; }
        public string CatCatalogSparepart1Cmm1 { get; set; }
        public string Cmm { get; set; }

        /// <summary>
        /// These text strings start null; the explicit initializer is the same as the string
        /// default.
        /// </summary>
        public string Replacement { get; set; } = null;
        public string CatTypeReplacementTypeReplacement { get; set; } = null;
        public string CatCatalogSparepartCatalogSparepart { get; set; } = null;
        public string CatCatalogSparepartCodeInventory { get; set; } = null;
        public string CatCatalogSparepartDescription { get; set; } = null;
        public string CatCatalogSparepart1CatalogSparepart { get; set; } = null;
        public string CatCatalogSparepart1CodeInventory { get; set; } = null;
        public string CatCatalogSparepart1Description { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
