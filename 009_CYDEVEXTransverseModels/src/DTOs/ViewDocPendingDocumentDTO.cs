/*
 * Flattened rows for pending documents and for links between a pending document and an item
 * document. The base pending-document class pairs each key (document, catalog, type document,
 * report technical, type pending) with only that record's code and text columns. The two link
 * classes differ in depth: the base one copies just the codes and text of both sides, while the
 * full one copies the pending document's columns and the whole item-document column set. No class
 * inherits from another or holds logic, so every value is whatever its producer assigned.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocPendingDocumentBaseDTO
    {
        public int Id { get; set; }
        public string PendingDocumentCode { get; set; }
        /// <summary>
        /// Amount is nullable, so a pending document without an amount reads null. The full link
        /// class keeps the same type in DocPendingDocumentAmount.
        /// </summary>
        public double? Amount { get; set; }
        public int IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public int IdTypeDocument { get; set; }
        public string DocTypeDocumentTypeDocumentCode { get; set; }
        /// <summary>
        /// Forget is a plain bool and reads false when never set.
        /// </summary>
        public bool Forget { get; set; }
        /// <summary>
        /// IdReportTechnical is a non-nullable int, so an absent report reads 0, not null. The same
        /// holds for the other Id fields here.
        /// </summary>
        public int IdReportTechnical { get; set; }
        public string OrtReportTechnicalReportTechnicalCode { get; set; }
        public string OrtReportTechnicalNumber { get; set; }
        public int IdTypePending { get; set; }
        public string DocTypePendingTypePendingCode { get; set; }
        public string Cmm { get; set; }
        public string? PendingDocument { get; set; } = null;
        public string? DocDocumentDocument { get; set; } = null;
        public string? DocDocumentPrefix { get; set; } = null;
        public string? DocDocumentIdentifier { get; set; } = null;
        public string? CatCatalogCatalog { get; set; } = null;
        public string? CatCatalogCodeInventory { get; set; } = null;
        public string? DocTypeDocumentTypeDocument { get; set; } = null;
        public string? OrtReportTechnicalReportTechnical { get; set; } = null;
        public string? DocTypePendingTypePending { get; set; } = null;
    }
    /// <summary>
    /// Pairs one pending document key with one item document key, each with only its code and text.
    /// </summary>
    public class ViewDocPendingDocumentDocItemDocumentBaseDTO
    {
        public int Id { get; set; }
        public int IdPendingDocument { get; set; }
        public string DocPendingDocumentPendingDocumentCode { get; set; }
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string Cmm { get; set; }
        public string? PendingDocumentDocItemDocument { get; set; } = null;
        public string? DocPendingDocumentPendingDocument { get; set; } = null;
        public string? DocItemDocumentItemDocument { get; set; } = null;
    }
    /// <summary>
    /// Full link row: the DocPendingDocument block holds the pending document's columns with its
    /// keys as raw ids. The DocItemDocument block holds the same item column set as
    /// ViewDocItemDocumentDTO's own item columns.
    /// </summary>
    public class ViewDocPendingDocumentDocItemDocumentDTO
    {
        public int Id { get; set; }
        public int IdPendingDocument { get; set; }
        public string DocPendingDocumentPendingDocumentCode { get; set; }
        /// <summary>
        /// These DocPendingDocument ids are copied values only; none of the records they refer to
        /// is expanded in this class.
        /// </summary>
        public double? DocPendingDocumentAmount { get; set; }
        public int DocPendingDocumentIdDocument { get; set; }
        public int DocPendingDocumentIdCatalog { get; set; }
        public int DocPendingDocumentIdTypeDocument { get; set; }
        public bool DocPendingDocumentForget { get; set; }
        public int DocPendingDocumentIdReportTechnical { get; set; }
        public int DocPendingDocumentIdTypePending { get; set; }
        public string DocPendingDocumentCmm { get; set; }
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        /// <summary>
        /// Item fields keep the types used in the item document view: hours, amounts and costs are
        /// double, while unit values, subtotals, totals, Iva and Disc are decimal. Combining them
        /// needs explicit casts.
        /// </summary>
        public double DocItemDocumentHoursOrdinals { get; set; }
        public double DocItemDocumentHoursHolidays { get; set; }
        public double DocItemDocumentHoursNocturnal { get; set; }
        public double DocItemDocumentAmountPlanned { get; set; }
        public double DocItemDocumentAmountExecuted { get; set; }
        public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
        public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
        public decimal DocItemDocumentSubtotalPlanned { get; set; }
        public decimal DocItemDocumentSubtotalExecuted { get; set; }
        public decimal DocItemDocumentTotalPlanned { get; set; }
        public decimal DocItemDocumentTotalExecuted { get; set; }
        public double DocItemDocumentPorciva { get; set; }
        public decimal DocItemDocumentIvaPlanned { get; set; }
        public decimal DocItemDocumentIvaExecuted { get; set; }
        public double DocItemDocumentPorcdto { get; set; }
        public decimal DocItemDocumentDiscPlanned { get; set; }
        public decimal DocItemDocumentDiscExecuted { get; set; }
        public bool DocItemDocumentPayfor { get; set; }
        public bool DocItemDocumentIsUrgent { get; set; }
        /// <summary>
        /// The nullable warranty and percentage fields read null when absent, while the
        /// non-nullable ints and doubles around them read 0.
        /// </summary>
        public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }
        public double? DocItemDocumentHoursWarranty { get; set; }
        public double? DocItemDocumentPercentageClient { get; set; }
        public double? DocItemDocumentPercentageDistributor { get; set; }
        public double? DocItemDocumentPercentageMaker { get; set; }
        public bool DocItemDocumentAffectInventory { get; set; }
        public int DocItemDocumentIdDocument { get; set; }
        public int DocItemDocumentIdItemDocument { get; set; }
        public int DocItemDocumentIdCenterCost { get; set; }
        public int DocItemDocumentIdCatalog { get; set; }
        public int DocItemDocumentIdStorage { get; set; }
        public int DocItemDocumentIdIncoterm { get; set; }
        /// <summary>
        /// Only the superior item's id is carried; its columns are not copied into this row.
        /// </summary>
        public int DocItemDocumentIdItemDocumentSuperior { get; set; }
        public double DocItemDocumentCostPlanned { get; set; }
        public double DocItemDocumentCostExecuted { get; set; }
        public int DocItemDocumentIdPricelist { get; set; }
        public double? DocItemDocumentVrbase { get; set; }
        public double? DocItemDocumentVrenlist { get; set; }
        public double? DocItemDocumentPorcdiscount { get; set; }
        public double DocItemDocumentQtyAssistant { get; set; }
        public double? DocItemDocumentPercentageMargin { get; set; }
        public double? DocItemDocumentMarginPlanned { get; set; }
        public string DocItemDocumentCmm { get; set; }
        public int DocItemDocumentIdReportTechnical { get; set; }
        /// <summary>
        /// This Cmm belongs to the link row itself and is separate from DocPendingDocumentCmm and
        /// DocItemDocumentCmm.
        /// </summary>
        public string Cmm { get; set; }
        public string? PendingDocumentDocItemDocument { get; set; } = null;
        public string? DocPendingDocumentPendingDocument { get; set; } = null;
        public string? DocItemDocumentItemDocument { get; set; } = null;
        public string? DocItemDocumentDetail { get; set; } = null;
    }
}
