/*
 * Holds one record linking a replacement, a version equipment and a catalog equipment, flattened
 * with columns of all three. These are the replacement's type and spare part keys, the version
 * equipment's own catalog equipment key, and the full catalog equipment column set. Beyond the
 * base shape it adds these columns and CatCatalogEquipmentDescription, and it only stores values.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatReplacementCatalogEquipmentObject 
    {
        public ViewCatReplacementCatalogEquipmentObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdReplacement { get; set; }
        public string CatReplacementReplacementCode { get; set; }
        public int CatReplacementIdTypeReplacement { get; set; }
        /// <summary>
        /// These two are copied keys only; no spare part columns travel with them in this shape.
        /// </summary>
        public int CatReplacementIdCatalogSparepart { get; set; }
        public int CatReplacementIdCatalogSparepart1 { get; set; }
        public string CatReplacementCmm { get; set; }
        public int IdVersionEquipment { get; set; }
        public string CatVersionEquipmentVersionEquipmentCode { get; set; }
        /// <summary>
        /// CatVersionEquipmentIdCatalogEquipment and IdCatalogEquipment are two separate ints. An
        /// instance can hold 3 in one and 7 in the other, and both are kept as set.
        /// </summary>
        public int CatVersionEquipmentIdCatalogEquipment { get; set; }
        public string CatVersionEquipmentCmm { get; set; }
        public int IdCatalogEquipment { get; set; }
        public int? CatCatalogEquipmentWarrantyMonths { get; set; }
        public int? CatCatalogEquipmentWarrantyHours { get; set; }
        public bool CatCatalogEquipmentDriveHorometer { get; set; }
        public int CatCatalogEquipmentIdBrand { get; set; }
        public string CatCatalogEquipmentCmm { get; set; }
        public string CatCatalogEquipmentCatalogCode { get; set; }
        public decimal? CatCatalogEquipmentPriceSale { get; set; }
        public int? CatCatalogEquipmentTimeLead { get; set; }
        public bool CatCatalogEquipmentIsNational { get; set; }
        public int CatCatalogEquipmentIdFamily { get; set; }
        public int CatCatalogEquipmentIdSubtypeCatalog { get; set; }
        public int CatCatalogEquipmentIdUnit { get; set; }
        public int CatCatalogEquipmentIdTax { get; set; }
        public bool CatCatalogEquipmentBlockPayfor { get; set; }
        /// <summary>
        /// CatCatalogEquipmentCmm1 and CatCatalogEquipmentCmm are independent strings.
        /// </summary>
        public string CatCatalogEquipmentCmm1 { get; set; }
        public string Cmm { get; set; }

        public string ReplacementCatalogEquipment { get; set; } = null;
        public string CatReplacementReplacement { get; set; } = null;
        public string CatVersionEquipmentVersionEquipment { get; set; } = null;
        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;
        public string CatCatalogEquipmentDescription { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
