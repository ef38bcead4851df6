/*
 * Holds one widened, flat detail record of a maintenance routine: besides its own code, amounts
 * and order it carries many columns of the catalog, the routine catalog, the test checklist, the
 * system and the parent detail, each group named with its own prefix. All members are settable
 * auto-properties with no methods, so nothing here validates or derives a value and a reader sees
 * exactly what the filler set. Non-nullable ints, doubles and bools read 0 or false when unset,
 * which can't be told apart from a real 0 or false, while nullable ones read null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatDetailMaintenanceroutineObject
    {
        //Propiedades del Objeto
        public int Id { get; set; }

        public string Uid { get; set; }
        public string Multicompany { get; set; } = null;

        public string Eid { get; set; }

        public int IdUserModifier { get; set; }

        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }

        public DateTime DateCreation { get; set; }

        public bool Active { get; set; }

        public string DetailMaintenanceroutineCode { get; set; }

        public string DetailMaintenanceroutine { get; set; } = null;

        public double AmountStandard { get; set; }

        public int Order { get; set; }

        public double AmountTropicalized { get; set; }

        public int IdCatalog { get; set; }

        public string? CatCatalogCatalogCode { get; set; }

        public decimal? CatCatalogPriceSale { get; set; }

        public int? CatCatalogTimeLead { get; set; }

        public bool CatCatalogIsNational { get; set; }

        public int CatCatalogIdFamily { get; set; }

        public int CatCatalogIdSubtypeCatalog { get; set; }

        public int CatCatalogIdUnit { get; set; }

        public int CatCatalogIdTax { get; set; }

        public bool CatCatalogBlockPayfor { get; set; }

        public string? CatCatalogCmm { get; set; }

        public string? CatCatalogCatalog { get; set; } = null;

        public string? CatCatalogCodeInventory { get; set; } = null;

        public string? CatCatalogDescription { get; set; } = null;

        public int IdCatalogMaintenanceroutine { get; set; }

        /// <summary>
        /// DurationDear and HoursDetention are nullable doubles, so null separates not set from 0,
        /// whereas PeriodHours and PeriodDays are plain ints that read 0 when unset.
        /// </summary>
        public double? CatCatalogMaintenanceroutineDurationDear { get; set; }

        public bool CatCatalogMaintenanceroutineInWorkshop { get; set; }

        public bool CatCatalogMaintenanceroutineIsCyclic { get; set; }

        public bool CatCatalogMaintenanceroutinestopEquipments { get; set; }

        public double? CatCatalogMaintenanceroutineHoursDetention { get; set; }

        public int CatCatalogMaintenanceroutinePeriodHours { get; set; }

        public bool CatCatalogMaintenanceroutineBillAll { get; set; }

        public int CatCatalogMaintenanceroutinePeriodDays { get; set; }

        /// <summary>
        /// Plain doubles with no range enforced here; any value, negative ones included, is stored
        /// as given.
        /// </summary>
        public double CatCatalogMaintenanceroutinePercWarranty { get; set; }

        public double CatCatalogMaintenanceroutinePercTropicalization { get; set; }

        public int CatCatalogMaintenanceroutineIdTypeService { get; set; }

        public bool CatCatalogMaintenanceroutineProject { get; set; }

        public bool CatCatalogMaintenanceroutineIncludeMinors { get; set; }

        public int CatCatalogMaintenanceroutineModeAdjustment { get; set; }

        /// <summary>
        /// CatCatalogMaintenanceroutineCmm and CatCatalogMaintenanceroutineCmm1 are two distinct
        /// properties, so setting one never changes the other; the numeric suffix is what lets both
        /// exist under one prefix.
        /// </summary>
        public string? CatCatalogMaintenanceroutineCmm { get; set; }

        public string? CatCatalogMaintenanceroutineCatalogCode { get; set; }

        /// <summary>
        /// Nullable decimal, so a missing sale price stays null rather than 0, and set prices keep
        /// exact base-10 values.
        /// </summary>
        public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }

        public int? CatCatalogMaintenanceroutineTimeLead { get; set; }

        public bool CatCatalogMaintenanceroutineIsNational { get; set; }

        public int CatCatalogMaintenanceroutineIdFamily { get; set; }

        public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }

        public int CatCatalogMaintenanceroutineIdUnit { get; set; }

        public int CatCatalogMaintenanceroutineIdTax { get; set; }

        public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }

        public string? CatCatalogMaintenanceroutineCmm1 { get; set; }

        /// <summary>
        /// The explicit null initializer matches the default a string property gets anyway, so it
        /// changes no runtime value.
        /// </summary>
        public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;

        public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;

        public string? CatCatalogMaintenanceroutineDescription { get; set; } = null;

        public int IdTestCheckList { get; set; }

        public string? CatTestCheckListTestCheckListCode { get; set; }

        public bool CatTestCheckListAlive { get; set; }

        public string? CatTestCheckListCmm { get; set; }

        public string? CatTestCheckListTestCheckList { get; set; } = null;

        public int IdSystem { get; set; }

        public string? CatSystemSystemCode { get; set; }

        public int CatSystemIdSystem { get; set; }

        public string? CatSystemCmm { get; set; }

        public string? CatSystemSystem { get; set; } = null;

        /// <summary>
        /// Non-nullable, so it reads 0 until set; the CatDetailMaintenanceroutineParent columns
        /// after it hold values of the same kinds as this record's own Order, amounts and ids.
        /// </summary>
        public int IdDetailMaintenanceroutineParent { get; set; }

        public string? CatDetailMaintenanceroutineParentDetailMaintenanceroutineCode { get; set; }

        public double CatDetailMaintenanceroutineParentAmountStandard { get; set; }

        public int CatDetailMaintenanceroutineParentOrder { get; set; }

        public double CatDetailMaintenanceroutineParentAmountTropicalized { get; set; }

        public int CatDetailMaintenanceroutineParentIdCatalog { get; set; }

        public int CatDetailMaintenanceroutineParentIdCatalogMaintenanceroutine { get; set; }

        public int CatDetailMaintenanceroutineParentIdTestCheckList { get; set; }

        public int CatDetailMaintenanceroutineParentIdSystem { get; set; }

        /// <summary>
        /// Holds an IdDetailMaintenanceroutineParent value under the parent prefix, so one record
        /// exposes two levels of parent ids flat, with no nested object.
        /// </summary>
        public int CatDetailMaintenanceroutineParentIdDetailMaintenanceroutineParent { get; set; }

        public string? CatDetailMaintenanceroutineParentCmm { get; set; }

        public string? CatDetailMaintenanceroutineParentDetailMaintenanceroutine { get; set; } = null;

        public string Cmm { get; set; }
    }
}
