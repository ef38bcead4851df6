/*
 * Widens ViewCatCatalogMaintenanceroutineBaseDTO with more joined columns, still as plain get/set
 * properties with no behavior. Beside each catalog key it also carries the related record's own Id
 * and Cmm. It adds further fields such as the service type's warranty values, the tax value, the
 * catalog BlockPayfor flag and a description. Nothing in the class ties the duplicated keys
 * together, so the code that fills an instance decides whether related pairs agree.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogMaintenanceroutineDTO
    {
        public int Id { get; set; }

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

        public string? GenTypeServiceTypeServiceCode { get; set; }

        /// <summary>
        /// GenTypeServiceHasWarranty is bool? and GenTypeServiceDaysWarranty is int?, so both read
        /// null when not supplied, which is distinct from false or 0.
        /// </summary>
        public bool? GenTypeServiceHasWarranty { get; set; }

        public int? GenTypeServiceDaysWarranty { get; set; }

        public string? GenTypeServiceCmm { get; set; }

        public bool Project { get; set; }

        public bool IncludeMinors { get; set; }

        public int ModeAdjustment { get; set; }

        public string? Cmm { get; set; }

        public string? CatCatalogMaintenanceroutineCatalogCode { get; set; }

        public decimal? CatCatalogMaintenanceroutinePriceSale { get; set; }

        public int? CatCatalogMaintenanceroutineTimeLead { get; set; }

        public bool CatCatalogMaintenanceroutineIsNational { get; set; }

        public int CatCatalogMaintenanceroutineIdFamily { get; set; }

        public string? CatCatalogMaintenanceroutineGenFamilyFamilyCode { get; set; }

        /// <summary>
        /// This second family id sits beside CatCatalogMaintenanceroutineIdFamily. Both are
        /// non-nullable ints filled separately, and either reads 0 if left unset.
        /// </summary>
        public int CatCatalogMaintenanceroutineGenFamilyIdFamily { get; set; }

        public string? CatCatalogMaintenanceroutineGenFamilyCmm { get; set; }

        public int CatCatalogMaintenanceroutineIdSubtypeCatalog { get; set; }

        public string? CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalogCode { get; set; }

        /// <summary>
        /// This is an int with no nullable marker, so it defaults to 0 when the source gives
        /// nothing.
        /// </summary>
        public int CatCatalogMaintenanceroutineCatSubtypeCatalogIdTypeCatalog { get; set; }

        public string? CatCatalogMaintenanceroutineCatSubtypeCatalogCmm { get; set; }

        public int CatCatalogMaintenanceroutineIdUnit { get; set; }

        public string? CatCatalogMaintenanceroutineGenUnitUnitCode { get; set; }

        public string? CatCatalogMaintenanceroutineGenUnitCmm { get; set; }

        public int CatCatalogMaintenanceroutineIdTax { get; set; }

        public string? CatCatalogMaintenanceroutineGenTaxTaxCode { get; set; }

        /// <summary>
        /// The tax value is a nullable double while the catalog price above is decimal?, so
        /// combining them needs an explicit conversion and a null check on each.
        /// </summary>
        public double? CatCatalogMaintenanceroutineGenTaxValue { get; set; }

        public string? CatCatalogMaintenanceroutineGenTaxCmm { get; set; }

        public bool CatCatalogMaintenanceroutineBlockPayfor { get; set; }

        public string? CatCatalogMaintenanceroutineCmm { get; set; }

        public string? CatalogMaintenanceroutine { get; set; } = null;

        public string? GenTypeServiceTypeService { get; set; } = null;

        public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;

        public string? CatCatalogMaintenanceroutineGenFamilyFamily { get; set; } = null;

        public string? CatCatalogMaintenanceroutineCatSubtypeCatalogSubtypeCatalog { get; set; } = null;

        public string? CatCatalogMaintenanceroutineGenUnitUnit { get; set; } = null;

        public string? CatCatalogMaintenanceroutineGenTaxTax { get; set; } = null;

        /// <summary>
        /// This is the only string after the name group with no counterpart in the base class, and
        /// like the others it starts null.
        /// </summary>
        public string? CatCatalogMaintenanceroutineDescription { get; set; } = null;

    }
}
