/*
 * Holds every property of ViewSegJobtitleActivityBaseDTO, flattened into one object. It adds the
 * linked job title's SegJobtitle columns and the catalog activity's CatCatalogActivity columns.
 * Each related value has its own property, so the object can be serialized or bound without
 * loading related records. All members are settable with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    using System;
    
    public partial class ViewSegJobtitleActivityDTO
    {
        public int Id { get; set; }
        public string JobtitleActivity { get; set; } = null;
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitle { get; set; } = null;
        public string SegJobtitleJobtitleCode { get; set; }
        /// <summary>
        /// These three role flags are nullable bools, so each can be true, false or unknown.
        /// SegJobtitleIsAdministrative below is a plain bool and reads as false when unset.
        /// </summary>
        public Nullable<bool> SegJobtitleIsTechnical { get; set; }
        public Nullable<bool> SegJobtitleIsCommercial { get; set; }
        public Nullable<bool> SegJobtitleIsCoordinator { get; set; }
        /// <summary>
        /// ValueHour is a nullable decimal, while DurationDear below is a nullable double.
        /// Multiplying one by the other needs an explicit cast.
        /// </summary>
        public Nullable<decimal> SegJobtitleValueHour { get; set; }
        public bool SegJobtitleIsAdministrative { get; set; }
        public string SegJobtitleCmm { get; set; }
        public int IdCatalogActivity { get; set; }
        public string CatCatalogActivityCatalogActivity { get; set; } = null;
        public string CatCatalogActivityCodeInventory { get; set; } = null;
        public string CatCatalogActivityDescription { get; set; } = null;
        public Nullable<bool> CatCatalogActivityIsProductive { get; set; }
        public Nullable<double> CatCatalogActivityDurationDear { get; set; }
        public string CatCatalogActivityProcedure { get; set; }
        /// <summary>
        /// DaysWarranty is a non-nullable int, so an unset value reads as 0, unlike the nullable
        /// TimeLead.
        /// </summary>
        public int CatCatalogActivityDaysWarranty { get; set; }
        public string CatCatalogActivityCmm { get; set; }
        public string CatCatalogActivityCatalogCode { get; set; }
        /// <summary>
        /// PriceSale is nullable, so a missing price is null rather than 0 and arithmetic on it
        /// yields null.
        /// </summary>
        public Nullable<decimal> CatCatalogActivityPriceSale { get; set; }
        public Nullable<int> CatCatalogActivityTimeLead { get; set; }
        public bool CatCatalogActivityIsNational { get; set; }
        public int CatCatalogActivityIdFamily { get; set; }
        public int CatCatalogActivityIdSubtypeCatalog { get; set; }
        public int CatCatalogActivityIdUnit { get; set; }
        public int CatCatalogActivityIdTax { get; set; }
        public bool CatCatalogActivityBlockPayfor { get; set; }
        /// <summary>
        /// CatCatalogActivityCmm1 is a separate property from CatCatalogActivityCmm and from the
        /// row's own Cmm, and each must be set on its own.
        /// </summary>
        public string CatCatalogActivityCmm1 { get; set; }
        public string Cmm { get; set; }
    }
}
