/*
 * Carries one maintenance-routine row as settable auto-properties with no logic. Its own schedule
 * and billing fields come first: periods, durations, percentages and flags. These are followed by
 * CatCatalogMaintenanceroutine-prefixed catalog columns that pair each Id with a code, then a
 * closing group of name strings. ViewCatCatalogMaintenanceroutineDTO keeps all of these property
 * names and adds more.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogMaintenanceroutineBaseDTO
    {
        public int Id { get; set; }

        /// <summary>
        /// Durations and percentages are doubles. DurationDear and HoursDetention are nullable, so
        /// missing values read null, whereas PercWarranty and PercTropicalization read 0 when
        /// unset.
        /// </summary>
        public double? DurationDear { get; set; }

        public bool InWorkshop { get; set; }

        public bool IsCyclic { get; set; }

        public bool stopEquipments { get; set; }

        public double? HoursDetention { get; set; }

        /// <summary>
        /// PeriodHours and PeriodDays are plain ints, so an unassigned period reads 0 rather than
        /// null, and a reader cannot tell unset from a real zero.
        /// </summary>
        public int PeriodHours { get; set; }

        public bool BillAll { get; set; }

        public int PeriodDays { get; set; }

        public double PercWarranty { get; set; }

        public double PercTropicalization { get; set; }

        public int IdTypeService { get; set; }

        public string? GenTypeServiceTypeServiceCode { get; set; }

        public bool Project { get; set; }

        public bool IncludeMinors { get; set; }

        public int ModeAdjustment { get; set; }

        public string? Cmm { get; set; }

        public string? CatCatalogMaintenanceroutineCatalogCode { get; set; }

        public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }

        public int? CatCatalogMaintenanceroutineTimeLead { get; set; }

        public bool CatCatalogMaintenanceroutineIsNational { get; set; }

        public int CatCatalogMaintenanceroutineIdFamily { get; set; }

        /// <summary>
        /// Each catalog Id int is followed by a nullable code string, and the matching name sits in
        /// the group at the end. For example, CatCatalogMaintenanceroutineIdFamily pairs with
        /// GenFamilyFamilyCode here and with CatCatalogMaintenanceroutineGenFamilyFamily below.
        /// </summary>
        public string? CatCatalogMaintenanceroutineGenFamilyFamilyCode { get; set; }

        public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }

        public string? CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalogCode { get; set; }

        public int CatCatalogMaintenanceroutineIdUnit { get; set; }

        public string? CatCatalogMaintenanceroutineGenUnitUnitCode { get; set; }

        public int CatCatalogMaintenanceroutineIdTax { get; set; }

        public string? CatCatalogMaintenanceroutineGenTaxTaxCode { get; set; }

        public string? CatalogMaintenanceroutine { get; set; } = null;

        public string? GenTypeServiceTypeService { get; set; } = null;

        public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;

        public string? CatCatalogMaintenanceroutineGenFamilyFamily { get; set; } = null;

        public string? CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalog { get; set; } = null;

        public string? CatCatalogMaintenanceroutineGenUnitUnit { get; set; } = null;

        public string? CatCatalogMaintenanceroutineGenTaxTax { get; set; } = null;

    }
}
