/*
 * Holds the widest of the three maintenance-routine classes, as public settable auto-properties
 * with no behaviour. It repeats every field of ViewCatCatalogMaintenanceroutineBaseObject and adds
 * further columns for each related item: a warranty flag, warranty days and Cmm for type of
 * service; an extra Id and Cmm for family; a type Id and Cmm for subtype; Cmm for unit; and value
 * and Cmm for tax. It also adds the catalog's BlockPayfor, Cmm and Description. Nothing here fills
 * or cross-checks these fields, so related values agree only if the code that sets them makes them
 * agree.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogMaintenanceroutineObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public double? DurationDear { get; set; }
        public bool InWorkshop { get; set; }
        public bool IsCyclic { get; set; }
        public bool stopEquipments { get; set; }
        public double? HoursDetention { get; set; }
        public int PeriodHours { get; set; }
        public bool BillAll { get; set; }
        public int PeriodDays { get; set; }
        public double PercWarranty { get; set; }
        public double PercTropicalization { get; set; }
        public int IdTypeService { get; set; }
        public string GenTypeServiceTypeServiceCode { get; set; }
        /// <summary>
        /// Both are nullable, so a record can carry no warranty flag or day count at all, which is
        /// different from false or 0.
        /// </summary>
        public bool? GenTypeServiceHasWarranty { get; set; }
        public int? GenTypeServiceDaysWarranty { get; set; }
        public string GenTypeServiceCmm { get; set; }
        public bool Project { get; set; }
        public bool IncludeMinors { get; set; }
        public int ModeAdjustment { get; set; }
        /// <summary>
        /// This class holds several separate Cmm strings, one unprefixed and the rest prefixed.
        /// Each is set independently, and none is derived from another.
        /// </summary>
        public string Cmm { get; set; }
        public string CatCatalogMaintenanceroutineCatalogCode { get; set; }
        public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }
        public int? CatCatalogMaintenanceroutineTimeLead { get; set; }
        public bool CatCatalogMaintenanceroutineIsNational { get; set; }
        public int CatCatalogMaintenanceroutineIdFamily { get; set; }
        public string CatCatalogMaintenanceroutineGenFamilyFamilyCode { get; set; }
        /// <summary>
        /// This is held alongside CatCatalogMaintenanceroutineIdFamily, and nothing here requires
        /// the two to match.
        /// </summary>
        public int CatCatalogMaintenanceroutineGenFamilyIdFamily { get; set; }
        public string CatCatalogMaintenanceroutineGenFamilyCmm { get; set; }
        public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }
        public string CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalogCode { get; set; }
        public int CatCatalogMaintenanceroutineCatSubtypeCatalogIdTypeCatalog { get; set; }
        public string CatCatalogMaintenanceroutineCatSubtypeCatalogCmm { get; set; }
        public int CatCatalogMaintenanceroutineIdUnit { get; set; }
        public string CatCatalogMaintenanceroutineGenUnitUnitCode { get; set; }
        public string CatCatalogMaintenanceroutineGenUnitCmm { get; set; }
        public int CatCatalogMaintenanceroutineIdTax { get; set; }
        public string CatCatalogMaintenanceroutineGenTaxTaxCode { get; set; }
        /// <summary>
        /// This is a nullable double, unlike the decimal price above, so arithmetic that combines
        /// them needs an explicit conversion.
        /// </summary>
        public double? CatCatalogMaintenanceroutineGenTaxValue { get; set; }
        public string CatCatalogMaintenanceroutineGenTaxCmm { get; set; }
        public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }
        public string CatCatalogMaintenanceroutineCmm { get; set; }
        public string CatalogMaintenanceroutine { get; set; } = null;
        public string GenTypeServiceTypeService { get; set; } = null;
        public string CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
        public string CatCatalogMaintenanceroutineGenFamilyFamily { get; set; } = null;
        public string CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalog { get; set; } = null;
        public string CatCatalogMaintenanceroutineGenUnitUnit { get; set; } = null;
        public string CatCatalogMaintenanceroutineGenTaxTax { get; set; } = null;
        public string CatCatalogMaintenanceroutineDescription { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
