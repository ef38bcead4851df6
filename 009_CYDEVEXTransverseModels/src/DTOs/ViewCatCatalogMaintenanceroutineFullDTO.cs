/*
 * Flattened routine record that uses unprefixed catalog columns (CatalogCode, PriceSale, IdFamily,
 * IdTax and so on) in place of the prefixed names in ViewCatCatalogMaintenanceroutineDTO. It drops
 * the codes and names of the related family, subtype, unit, tax and service type and keeps only
 * their raw Id values. Like its siblings it is a property bag with no behavior.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCatCatalogMaintenanceroutineFullDTO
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

        public bool Project { get; set; }

        public bool IncludeMinors { get; set; }

        public int ModeAdjustment { get; set; }

        public string? Cmm { get; set; }

        /// <summary>
        /// CatalogCode has no initializer while CodeInventory and Description are set to null. All
        /// three are declared without ? and start null.
        /// </summary>
        public string CatalogCode { get; set; }

        public decimal? PriceSale { get; set; }

        public int? TimeLead { get; set; }

        public bool IsNational { get; set; }

        public int IdFamily { get; set; }

        public int IdSubtypeCatalog { get; set; }

        public int IdUnit { get; set; }

        public int IdTax { get; set; }

        public bool BlockPayfor { get; set; }

        public string? CatalogMaintenanceroutine { get; set; } = null;

        public string CodeInventory { get; set; } = null;

        public string Description { get; set; } = null;
    }
}
