/*
 * Holds one flat maintenance-routine record as public get/set auto-properties, with no
 * constructor, checks or methods, so callers fill it field by field and nothing keeps the fields
 * consistent with each other. Each CatCatalogMaintenanceroutine Id field sits beside a matching
 * code string. The Cmm, tax value and description fields of ViewCatCatalogMaintenanceroutineObject
 * are not in this class.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogMaintenanceroutineBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// These dates are value types, so an instance whose dates are never assigned reports
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// This is nullable, so null stays distinct from 0. PeriodHours and PeriodDays below are
        /// plain ints that read 0 when unset.
        /// </summary>
        public double? DurationDear { get; set; }
        public bool InWorkshop { get; set; }
        public bool IsCyclic { get; set; }
        /// <summary>
        /// Its name starts lower-case, unlike its neighbours, so any code that binds by exact name
        /// must use this spelling.
        /// </summary>
        public bool stopEquipments { get; set; }
        public double? HoursDetention { get; set; }
        public int PeriodHours { get; set; }
        public bool BillAll { get; set; }
        public int PeriodDays { get; set; }
        public double PercWarranty { get; set; }
        public double PercTropicalization { get; set; }
        public int IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        public bool Project { get; set; }
        public bool IncludeMinors { get; set; }
        public int ModeAdjustment { get; set; }
        public string Cmm { get; set; }
        public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
        /// <summary>
        /// decimal keeps exact decimal digits for the price, and the ? lets null differ from a
        /// price of 0.
        /// </summary>
        public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }
        public int? CatCatalogMaintenanceroutineTimeLead { get; set; }
        public bool CatCatalogMaintenanceroutineIsNational { get; set; }
        public int CatCatalogMaintenanceroutineIdFamily { get; set; }
        public string CatCatalogMaintenanceroutineGenFamilyFamilyCode { get; set; }
        public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }
        public string CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public int CatCatalogMaintenanceroutineIdUnit { get; set; }
        public string CatCatalogMaintenanceroutineGenUnitUnitCode { get; set; }
        public int CatCatalogMaintenanceroutineIdTax { get; set; }
        public string CatCatalogMaintenanceroutineGenTaxTaxCode { get; set; }
        /// <summary>
        /// The = null initializers restate the reference-type default, so every string here starts
        /// null whether or not it carries one.
        /// </summary>
        public string CatalogMaintenanceroutine { get; set; } = null;
        public string GenTypeServiceTypeService { get; set; } = null;
        public string CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
        public string CatCatalogMaintenanceroutineGenFamilyFamily { get; set; } = null;
        public string CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string CatCatalogMaintenanceroutineGenUnitUnit { get; set; } = null;
        public string CatCatalogMaintenanceroutineGenTaxTax { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
