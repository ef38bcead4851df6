/*
 * Holds one flattened fee record as a plain property bag with no behaviour. It starts with its own
 * key, audit and status fields. After that, each Id property, such as IdBrand, IdZone or
 * IdCatalogEquipment, is followed by a group of properties named with the matching prefix that
 * carry that related record's columns. Nothing is computed, validated or kept in sync between
 * properties, so what a caller sets is exactly what a reader gets back.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// No property is checked, so any combination is storable, for example IdBrand 5 with
    /// CatBrandBrandCode left null.
    /// </summary>
    public class ViewCatFeeObject 
    {
        /// <summary>
        /// The empty public constructor allows object initializers and lets serializers create an
        /// instance before setting properties. Every value starts at its type default: Id 0, Active
        /// false, DateCreation DateTime.MinValue.
        /// </summary>
        public ViewCatFeeObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string FeeCode { get; set; }
        /// <summary>
        /// These three bool? flags have three states, and a null (not set) has to be kept apart
        /// from false.
        /// </summary>
        public bool? IncludesSpareparts { get; set; }
        public bool? External { get; set; }
        public bool? Workshop { get; set; }
        /// <summary>
        /// Price is decimal, so base-10 amounts stay exact (0.10 + 0.20 is exactly 0.30), unlike
        /// the double? Minimum below it. Mixing the two in arithmetic needs an explicit cast.
        /// </summary>
        public decimal Price { get; set; }
        public bool ValueByUnit { get; set; }
        public double? Minimum { get; set; }
        public int? Strategy { get; set; }
        public int Priority { get; set; }
        public int IdBrand { get; set; }
        public string CatBrandBrandCode { get; set; }
        public int CatBrandIdThirdMaker { get; set; }
        public string CatBrandCmm { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        public bool? SegJobtitleIsTechnical { get; set; }
        public bool? SegJobtitleIsCommercial { get; set; }
        public bool? SegJobtitleIsCoordinator { get; set; }
        public decimal? SegJobtitleValueHour { get; set; }
        public bool SegJobtitleIsAdministrative { get; set; }
        public string SegJobtitleCmm { get; set; }
        public int IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        public bool? GenTypeServiceHasWarranty { get; set; }
        public int? GenTypeServiceDaysWarranty { get; set; }
        public string GenTypeServiceCmm { get; set; }
        public int IdFamily { get; set; }
        public string GenFamilyFamilyCode { get; set; }
        /// <summary>
        /// GenFamilyIdFamily is a separate int from IdFamily, and the class never copies one into
        /// the other. The same holds for GenZoneIdZone and IdZone.
        /// </summary>
        public int GenFamilyIdFamily { get; set; }
        public string GenFamilyCmm { get; set; }
        public int IdAttribute { get; set; }
        public string CatAttributeAttributeCode { get; set; }
        public int CatAttributeIdUnit { get; set; }
        public string CatAttributeCmm { get; set; }
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public double? GenZoneTimeDisplacement { get; set; }
        public int GenZoneLevel { get; set; }
        public int GenZoneIdZone { get; set; }
        public string GenZoneCodeExternal { get; set; }
        public string GenZoneCmm { get; set; }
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
        /// CatCatalogEquipmentCmm1 and CatCatalogEquipmentCmm are independent strings, and setting
        /// one leaves the other untouched.
        /// </summary>
        public string CatCatalogEquipmentCmm1 { get; set; }
        public string Cmm { get; set; }

        /// <summary>
        /// The explicit = null matches the string default, so these behave like the strings above
        /// and read null until assigned.
        /// </summary>
        public string Fee { get; set; } = null;
        public string CatBrandBrand { get; set; } = null;
        public string SegJobtitleJobtitle { get; set; } = null;
        public string GenTypeServiceTypeService { get; set; } = null;
        public string GenFamilyFamily { get; set; } = null;
        public string CatAttributeAttribute { get; set; } = null;
        public string GenZoneZone { get; set; } = null;
        public string CatCatalogEquipmentCatalogEquipment { get; set; } = null;
        public string CatCatalogEquipmentCodeInventory { get; set; } = null;
        public string CatCatalogEquipmentDescription { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
