/*
 * Holds one flattened record as plain auto-implemented properties, with no constructor, methods or
 * validation, so each value is exactly what the filling code assigned. Properties come in prefix
 * groups (CatCatalog, SegJobtitle, DocDocument) beside the ints IdCatalog, IdJobtitle and
 * IdDocument, but nothing in the class ties a group to its Id, so keeping them consistent is up to
 * the caller.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocTaskObject
    {
        /// <summary>
        /// Variables
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TaskCode { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        /// <summary>
        /// CatCatalogPriceSale is decimal? while the DocDocument amounts are double, and C# has no
        /// implicit conversion between them, so arithmetic mixing the two needs an explicit cast;
        /// null here means no value, which is different from 0.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitleCode { get; set; }
        /// <summary>
        /// These three flags are bool? and can be null, unlike SegJobtitleIsAdministrative, which
        /// is a plain bool and reads false when never set.
        /// </summary>
        public bool? SegJobtitleIsTechnical { get; set; }
        public bool? SegJobtitleIsCommercial { get; set; }
        public bool? SegJobtitleIsCoordinator { get; set; }
        public decimal? SegJobtitleValueHour { get; set; }
        public bool SegJobtitleIsAdministrative { get; set; }
        public string SegJobtitleCmm { get; set; }
        public DateTime DatePlannedDh { get; set; }
        /// <summary>
        /// PercentageAdvance is a plain int with no range check, so negative values or values above
        /// 100 are stored as given.
        /// </summary>
        public int PercentageAdvance { get; set; }
        public int IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        /// <summary>
        /// DocDocumentTotal is not computed from Subtotal, Discount and Iva: with Subtotal 100,
        /// Discount 10 and Iva 19 set, Total stays 0 until something assigns it. The Planned
        /// amounts below are independent of these in the same way.
        /// </summary>
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        public DateTime DocDocumentDateDh { get; set; }
        public DateTime DocDocumentDateSuggestedDh { get; set; }
        public DateTime DocDocumentDateClosingDd { get; set; }
        public DateTime DocDocumentDateLimitDh { get; set; }
        public int DocDocumentIdSubtypeDocument { get; set; }
        public int DocDocumentIdThirdClient { get; set; }
        /// <summary>
        /// DocDocumentIdDocument is a separate int from IdDocument, and assigning one leaves the
        /// other unchanged.
        /// </summary>
        public int DocDocumentIdDocument { get; set; }
        public int DocDocumentIdThirdSupplier { get; set; }
        public int DocDocumentIdPriorityDocument { get; set; }
        public int DocDocumentIdCurrency { get; set; }
        public int DocDocumentIdStateTypeDocument { get; set; }
        public int DocDocumentIdReasonstate { get; set; }
        public double DocDocumentSubtotalPlanned { get; set; }
        public double DocDocumentDiscountPlanned { get; set; }
        public double DocDocumentIvaPlanned { get; set; }
        public double DocDocumentTotalPlanned { get; set; }
        public double DocDocumentCostPlanned { get; set; }
        public int DocDocumentIdUserAssigned { get; set; }
        public int DocDocumentIdUserInUse { get; set; }
        public string DocDocumentCmm { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string Task { get; set; } = null;
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        public string CatCatalogDescription { get; set; } = null;
        public string SegJobtitleJobtitle { get; set; } = null;
        public string DocDocumentDocument { get; set; } = null;
        public string DocDocumentPrefix { get; set; } = null;
        public string DocDocumentIdentifier { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
