/*
 * Holds one record as settable properties with no behavior: its own Id, Amount, Price and link
 * fields, followed by a CntVisitFixed-prefixed group and a CatCatalog-prefixed group copied flat
 * beside them. Whatever fills the object sets each property by name, and nothing checks that the
 * prefixed groups agree with IdVisitFixed or IdCatalog.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewCntVisitFixedCatalogDTO
    {
        public int Id { get; set; }
        public double Amount { get; set; }
        /// <summary>
        /// Price is double while CatCatalogPriceSale is decimal?, so arithmetic that mixes them
        /// needs an explicit cast and a null check on CatCatalogPriceSale first.
        /// </summary>
        public double Price { get; set; }
        public int IdVisitFixed { get; set; }
        public string VisitFixedCatalog { get; set; } = null;
        public string CntVisitFixedVisitFixedCode { get; set; } = null;
        /// <summary>
        /// Non-nullable members such as this DateTime read DateTime.MinValue when never set, so an
        /// unset value looks the same as one set to that minimum. Nullable members like
        /// CntVisitFixedHorometer can report absence as null.
        /// </summary>
        public DateTime CntVisitFixedDateDd { get; set; }
        public DateTime CntVisitFixedDateCreatedDd { get; set; }
        public double? CntVisitFixedHorometer { get; set; }
        public int CntVisitFixedIdDocument { get; set; }
        public int CntVisitFixedIdCatalogMaintenanceroutine { get; set; }
        public string CntVisitFixedVisitFixed { get; set; } = null;
        public bool? CntVisitFixedIsByJob { get; set; }
        public int? CntVisitFixedIdSettingsContract { get; set; }
        public double? CntVisitFixedBudget { get; set; }
        public int CntVisitFixedIdSettingProjection { get; set; }
        public string CntVisitFixedCmm { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public string CntVisitFixedMailReminder { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        public string CatCatalogDescription { get; set; } = null;
        public string Cmm { get; set; }
    }
}
