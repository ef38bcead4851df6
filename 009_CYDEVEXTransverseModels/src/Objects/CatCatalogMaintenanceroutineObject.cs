/*
 * Holds one maintenance-routine definition as a plain property bag. Beside the shared audit fields
 * it carries a name, a duration, several behaviour flags, period lengths in hours and days,
 * warranty and tropicalization percentages, a service-type link and a ModeAdjustment value.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogMaintenanceroutineObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? CatalogMaintenanceroutine { get; set; } = null!;
        public double? DurationDear { get; set; }
        public bool InWorkshop { get; set; }
        public bool IsCyclic { get; set; }
        public bool stopEquipments { get; set; }

        /// <summary>
        /// HoursDetention and DurationDear are nullable doubles, while PeriodHours and PeriodDays
        /// are ints that read 0 when unset.
        /// </summary>
        public double? HoursDetention { get; set; }
        public int PeriodHours { get; set; }
        public bool BillAll { get; set; }
        public int PeriodDays { get; set; }
        public double PercWarranty { get; set; }
        public double PercTropicalization { get; set; }
        public int IdTypeService { get; set; }
        public bool Project { get; set; }
        public bool IncludeMinors { get; set; }
        /// <summary>
        /// A plain int with no enum or range check, so any integer is accepted.
        /// </summary>
        public int ModeAdjustment { get; set; }
        public string? Cmm { get; set; }
    }
}
