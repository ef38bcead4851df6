/*
 * Holds a flat set of public, settable properties with no methods, constructors or checks, so
 * callers can fill and read it in any order and no state is shared between instances. The
 * SegJobtitle-prefixed properties repeat the names and types of ViewSegJobtitleObject's members,
 * and the CatCatalogActivity-prefixed ones sit beside IdCatalogActivity. The class never ties a
 * prefixed value to the Id next to it, so keeping them consistent falls to whoever fills it.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Represents the ViewSegJobtitleActivityObject 
/// </summary>
public class ViewSegJobtitleActivityObject
{
        /// <summary>
        /// Plain int with no nullable form, so an instance that is never set stays at 0, and that
        /// cannot be told apart from a real 0.
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// DateTime is a value type, so this starts at DateTime.MinValue until it is set.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        /// <summary>
        /// bool? gives three states here: null is distinct from false, so code that reads it has to
        /// handle a missing value separately.
        /// </summary>
        public bool? SegJobtitleIsTechnical { get; set; }
        public bool? SegJobtitleIsCommercial { get; set; }
        public bool? SegJobtitleIsCoordinator { get; set; }
        public decimal? SegJobtitleValueHour { get; set; }
        public bool SegJobtitleIsAdministrative { get; set; }
        public string SegJobtitleCmm { get; set; }
        public int IdCatalogActivity { get; set; }
        public bool? CatCatalogActivityIsProductive { get; set; }
        public double? CatCatalogActivityDurationDear { get; set; }
        public string CatCatalogActivityProcedure { get; set; }
        public int CatCatalogActivityDaysWarranty { get; set; }
        public string CatCatalogActivityCmm { get; set; }
        public string CatCatalogActivityCatalogCode { get; set; }
        public decimal? CatCatalogActivityPriceSale { get; set; }
        public int? CatCatalogActivityTimeLead { get; set; }
        public bool CatCatalogActivityIsNational { get; set; }
        public int CatCatalogActivityIdFamily { get; set; }
        public int CatCatalogActivityIdSubtypeCatalog { get; set; }
        public int CatCatalogActivityIdUnit { get; set; }
        public int CatCatalogActivityIdTax { get; set; }
        public bool CatCatalogActivityBlockPayfor { get; set; }
        public string CatCatalogActivityCmm1 { get; set; }
        public string Cmm { get; set; }
        public string? JobtitleActivity { get; set; } = null;
        public string? SegJobtitleJobtitle { get; set; } = null;
        public string? CatCatalogActivityCatalogActivity { get; set; } = null;
        public string? CatCatalogActivityCodeInventory { get; set; } = null;
        public string? CatCatalogActivityDescription { get; set; } = null;
        public string? Multicompany { get; set; } = null;
}
