/*
 * Holds one flat fee record, its code, name, price and flags plus the id, code and name of each
 * brand, job title, service type, family, attribute, zone and equipment catalog it refers to, as
 * settable auto-properties with no methods. Nothing here checks or derives a value, so any
 * combination of references is stored as given.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatFeeBaseObject
    {
        //Propiedades del Objeto
        public int Id { get; set; }

        public string Uid { get; set; }

        public string Eid { get; set; }

        public int IdUserModifier { get; set; }

        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }

        public DateTime DateCreation { get; set; }

        public bool Active { get; set; }

        public string FeeCode { get; set; }

        public string Fee { get; set; } = null;

        /// <summary>
        /// Nullable booleans hold three states, true, false and null for not set, which a plain
        /// bool like ValueByUnit can't express.
        /// </summary>
        public bool? IncludesSpareparts { get; set; }

        public bool? External { get; set; }

        public bool? Workshop { get; set; }

        /// <summary>
        /// decimal keeps prices exact in base 10: 0.10m times 3 is exactly 0.30m, which double
        /// arithmetic on Minimum may not give.
        /// </summary>
        public decimal Price { get; set; }

        public bool ValueByUnit { get; set; }

        public double? Minimum { get; set; }

        /// <summary>
        /// Strategy is a nullable int with no range kept here, while Priority below is a plain int
        /// that reads 0 when unset.
        /// </summary>
        public int? Strategy { get; set; }

        public int Priority { get; set; }

        public int IdBrand { get; set; }

        public string? CatBrandBrandCode { get; set; }

        public string? CatBrandBrand { get; set; } = null;

        public int IdJobtitle { get; set; }

        public string? SegJobtitleJobtitleCode { get; set; }

        public string? SegJobtitleJobtitle { get; set; } = null;

        public int IdTypeService { get; set; }

        public string? GenTypeServiceTypeServiceCode { get; set; }

        public string? GenTypeServiceTypeService { get; set; } = null;

        public int IdFamily { get; set; }

        public string? GenFamilyFamilyCode { get; set; }

        public string? GenFamilyFamily { get; set; } = null;

        public int IdAttribute { get; set; }

        public string? CatAttributeAttributeCode { get; set; }

        public string? CatAttributeAttribute { get; set; } = null;

        public int IdZone { get; set; }

        public string? GenZoneZoneCode { get; set; }

        public string? GenZoneZone { get; set; } = null;

        public int IdCatalogEquipment { get; set; }

        public string? CatCatalogEquipmentCatalogCode { get; set; }

        public string? CatCatalogEquipmentCatalogEquipment { get; set; } = null;

        public string? CatCatalogEquipmentCodeInventory { get; set; } = null;

        public string Cmm { get; set; }

        public string Multicompany { get; set; } = null;
    }
}
