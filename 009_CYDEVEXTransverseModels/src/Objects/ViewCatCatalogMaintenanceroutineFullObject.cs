/*
 * Holds a maintenance-routine record whose catalog fields have plain names (CatalogCode,
 * PriceSale, IdFamily and the like) instead of a prefix, as settable auto-properties with no
 * logic. Compared with ViewCatCatalogMaintenanceroutineBaseObject, it adds BlockPayfor and
 * Description. It carries type of service, family, subtype, unit and tax only as Ids, with none of
 * their code or name strings and no Multicompany.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogMaintenanceroutineFullObject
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
        public bool Project { get; set; }
        public bool IncludeMinors { get; set; }
        public int ModeAdjustment { get; set; }
        public string Cmm { get; set; }
        public string CatalogCode { get; set; }
        /// <summary>
        /// This is a nullable decimal, so null marks a missing price, distinct from 0.
        /// </summary>
        public decimal? PriceSale { get; set; }
        public int? TimeLead { get; set; }
        public bool IsNational { get; set; }
        public int IdFamily { get; set; }
        public int IdSubtypeCatalog { get; set; }
        public int IdUnit { get; set; }
        public int IdTax { get; set; }
        /// <summary>
        /// This bool is not nullable, so it is false on a new instance until set.
        /// </summary>
        public bool BlockPayfor { get; set; }
        public string CatalogMaintenanceroutine { get; set; } = null;
        public string CodeInventory { get; set; } = null;
        public string Description { get; set; } = null;
    }
}
