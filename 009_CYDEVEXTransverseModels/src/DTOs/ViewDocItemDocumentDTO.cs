/*
 * Holds one flattened row for an item document, along with copies of columns from the records it
 * points to, so a caller can read the item and its related data from a single object. The item's
 * own columns have no prefix. Each related record adds an Id property and a block of properties
 * named with a prefix such as DocDocument, DocItemDocumentParent, CatCatalog, GenStorage,
 * CatListPrice or OrtReportTechnical. The class has no constructor, logic or validation. Every
 * value is whatever its producer assigned, and nothing keeps a copied block consistent with its
 * Id.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocItemDocumentDTO
    {
        /// <summary>
        /// Key of the item document row itself. As a plain int it reads 0 until assigned, and this
        /// class cannot tell that apart from a real 0.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// This string has no initializer, like the other unannotated strings here, so it starts as
        /// null. The missing ? annotation gives no runtime promise that a value is present.
        /// </summary>
        public string ItemDocumentCode { get; set; }
        public double HoursOrdinals { get; set; }
        public double HoursHolidays { get; set; }
        public double HoursNocturnal { get; set; }
        /// <summary>
        /// Planned and executed values come in pairs throughout the item columns. The class
        /// computes neither one from the other, nor from unit values, so a Subtotal or Total is
        /// only as consistent as the code that set it.
        /// </summary>
        public double AmountPlanned { get; set; }
        public double AmountExecuted { get; set; }
        /// <summary>
        /// ValueUnitary, Subtotal, Total, Iva and Disc are decimal, while the Amount, Cost, Porciva
        /// and Porcdto fields are double. C# has no implicit conversion between decimal and double,
        /// so arithmetic such as AmountPlanned times ValueUnitaryPlanned needs an explicit cast.
        /// </summary>
        public decimal ValueUnitaryPlanned { get; set; }
        public decimal ValueUnitaryExecuted { get; set; }
        public decimal SubtotalPlanned { get; set; }
        public decimal SubtotalExecuted { get; set; }
        public decimal TotalPlanned { get; set; }
        public decimal TotalExecuted { get; set; }
        public double Porciva { get; set; }
        public decimal IvaPlanned { get; set; }
        public decimal IvaExecuted { get; set; }
        public double Porcdto { get; set; }
        public decimal DiscPlanned { get; set; }
        public decimal DiscExecuted { get; set; }
        public bool Payfor { get; set; }
        public bool IsUrgent { get; set; }
        /// <summary>
        /// Nullable fields such as this date and the warranty and percentage values stay null when
        /// absent. The non-nullable int, double and DateTime fields fall back to 0 or
        /// default(DateTime) instead.
        /// </summary>
        public DateTime? ExpirationWarrantyDd { get; set; }
        public double? HoursWarranty { get; set; }
        public double? PercentageClient { get; set; }
        public double? PercentageDistributor { get; set; }
        public double? PercentageMaker { get; set; }
        public bool AffectInventory { get; set; }
        /// <summary>
        /// Key of the related document; the DocDocument block below repeats that document's
        /// columns. Nothing ties the two together, so changing IdDocument alone leaves the
        /// DocDocument values describing the previous document.
        /// </summary>
        public int IdDocument { get; set; }
        public string DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        /// <summary>
        /// The document-level money columns in this block are double, whereas the item's subtotal
        /// and total columns are decimal. Comparing summed item totals against them therefore needs
        /// a conversion.
        /// </summary>
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        /// <summary>
        /// These DateTime columns are non-nullable, so an unset one reads as default(DateTime)
        /// rather than null. A caller that needs to detect a missing date has to compare against
        /// that default.
        /// </summary>
        public DateTime DocDocumentDateDh { get; set; }
        public DateTime DocDocumentDateSuggestedDh { get; set; }
        public DateTime DocDocumentDateClosingDd { get; set; }
        public DateTime DocDocumentDateLimitDh { get; set; }
        /// <summary>
        /// The DocDocumentId* fields are the related document's own keys, carried as raw ints. None
        /// of the records they point to is flattened into this class.
        /// </summary>
        public int DocDocumentIdSubtypeDocument { get; set; }
        public int DocDocumentIdThirdClient { get; set; }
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
        /// <summary>
        /// Key of the item document whose columns make up the DocItemDocumentParent block below.
        /// The block's prefix, not this property's name, is what marks it as the parent.
        /// </summary>
        public int IdItemDocument { get; set; }
        /// <summary>
        /// The parent block repeats the item's own column set, including its own IdItemDocument and
        /// IdItemDocumentSuperior. The chain is therefore flattened only one level up, and anything
        /// beyond the parent is available only through those ids.
        /// </summary>
        public string DocItemDocumentParentItemDocumentCode { get; set; }
        public double DocItemDocumentParentHoursOrdinals { get; set; }
        public double DocItemDocumentParentHoursHolidays { get; set; }
        public double DocItemDocumentParentHoursNocturnal { get; set; }
        public double DocItemDocumentParentAmountPlanned { get; set; }
        public double DocItemDocumentParentAmountExecuted { get; set; }
        public decimal DocItemDocumentParentValueUnitaryPlanned { get; set; }
        public decimal DocItemDocumentParentValueUnitaryExecuted { get; set; }
        public decimal DocItemDocumentParentSubtotalPlanned { get; set; }
        public decimal DocItemDocumentParentSubtotalExecuted { get; set; }
        public decimal DocItemDocumentParentTotalPlanned { get; set; }
        public decimal DocItemDocumentParentTotalExecuted { get; set; }
        public double DocItemDocumentParentPorciva { get; set; }
        public decimal DocItemDocumentParentIvaPlanned { get; set; }
        public decimal DocItemDocumentParentIvaExecuted { get; set; }
        public double DocItemDocumentParentPorcdto { get; set; }
        public decimal DocItemDocumentParentDiscPlanned { get; set; }
        public decimal DocItemDocumentParentDiscExecuted { get; set; }
        public bool DocItemDocumentParentPayfor { get; set; }
        public bool DocItemDocumentParentIsUrgent { get; set; }
        public DateTime? DocItemDocumentParentExpirationWarrantyDd { get; set; }
        public double? DocItemDocumentParentHoursWarranty { get; set; }
        public double? DocItemDocumentParentPercentageClient { get; set; }
        public double? DocItemDocumentParentPercentageDistributor { get; set; }
        public double? DocItemDocumentParentPercentageMaker { get; set; }
        public bool DocItemDocumentParentAffectInventory { get; set; }
        /// <summary>
        /// The parent-side ids are independent copies. For example, DocItemDocumentParentIdDocument
        /// may differ from IdDocument, and the class neither checks nor enforces any relation
        /// between them.
        /// </summary>
        public int DocItemDocumentParentIdDocument { get; set; }
        public int DocItemDocumentParentIdItemDocument { get; set; }
        public int DocItemDocumentParentIdCenterCost { get; set; }
        public int DocItemDocumentParentIdCatalog { get; set; }
        public int DocItemDocumentParentIdStorage { get; set; }
        public int DocItemDocumentParentIdIncoterm { get; set; }
        public int DocItemDocumentParentIdItemDocumentSuperior { get; set; }
        public double DocItemDocumentParentCostPlanned { get; set; }
        public double DocItemDocumentParentCostExecuted { get; set; }
        public int DocItemDocumentParentIdPricelist { get; set; }
        public double? DocItemDocumentParentVrbase { get; set; }
        public double? DocItemDocumentParentVrenlist { get; set; }
        public double? DocItemDocumentParentPorcdiscount { get; set; }
        public double DocItemDocumentParentQtyAssistant { get; set; }
        public double? DocItemDocumentParentPercentageMargin { get; set; }
        public double? DocItemDocumentParentMarginPlanned { get; set; }
        public string DocItemDocumentParentCmm { get; set; }
        public int DocItemDocumentParentIdReportTechnical { get; set; }
        /// <summary>
        /// Each related record from here on follows the same shape: an Id property followed by
        /// columns copied from that record under its prefix.
        /// </summary>
        public int IdCenterCost { get; set; }
        public string DocCenterCostCenterCostCode { get; set; }
        public string DocCenterCostCmm { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        /// <summary>
        /// Catalog price and lead time are nullable, so a catalog without them yields null here
        /// instead of 0.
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
        public int IdStorage { get; set; }
        public string GenStorageStorageCode { get; set; }
        public bool GenStorageDispatchmentsInRed { get; set; }
        public bool GenStorageUsesLocalization { get; set; }
        /// <summary>
        /// The storage's branch id is nullable, so a storage without a branch reads null. IdStorage
        /// itself reads 0 when unset.
        /// </summary>
        public int? GenStorageIdBranch { get; set; }
        public string GenStorageCmm { get; set; }
        public int IdIncoterm { get; set; }
        public string DocIncotermIncotermCode { get; set; }
        public string DocIncotermCmm { get; set; }
        /// <summary>
        /// Key of a second related item document, the superior one. Its block below repeats the
        /// same column set as the parent block, so the same one-level flattening applies.
        /// </summary>
        public int IdItemDocumentSuperior { get; set; }
        public string DocItemDocumentSuperiorItemDocumentCode { get; set; }
        public double DocItemDocumentSuperiorHoursOrdinals { get; set; }
        public double DocItemDocumentSuperiorHoursHolidays { get; set; }
        public double DocItemDocumentSuperiorHoursNocturnal { get; set; }
        public double DocItemDocumentSuperiorAmountPlanned { get; set; }
        public double DocItemDocumentSuperiorAmountExecuted { get; set; }
        public decimal DocItemDocumentSuperiorValueUnitaryPlanned { get; set; }
        public decimal DocItemDocumentSuperiorValueUnitaryExecuted { get; set; }
        public decimal DocItemDocumentSuperiorSubtotalPlanned { get; set; }
        public decimal DocItemDocumentSuperiorSubtotalExecuted { get; set; }
        public decimal DocItemDocumentSuperiorTotalPlanned { get; set; }
        public decimal DocItemDocumentSuperiorTotalExecuted { get; set; }
        public double DocItemDocumentSuperiorPorciva { get; set; }
        public decimal DocItemDocumentSuperiorIvaPlanned { get; set; }
        public decimal DocItemDocumentSuperiorIvaExecuted { get; set; }
        public double DocItemDocumentSuperiorPorcdto { get; set; }
        public decimal DocItemDocumentSuperiorDiscPlanned { get; set; }
        public decimal DocItemDocumentSuperiorDiscExecuted { get; set; }
        public bool DocItemDocumentSuperiorPayfor { get; set; }
        public bool DocItemDocumentSuperiorIsUrgent { get; set; }
        public DateTime? DocItemDocumentSuperiorExpirationWarrantyDd { get; set; }
        public double? DocItemDocumentSuperiorHoursWarranty { get; set; }
        public double? DocItemDocumentSuperiorPercentageClient { get; set; }
        public double? DocItemDocumentSuperiorPercentageDistributor { get; set; }
        public double? DocItemDocumentSuperiorPercentageMaker { get; set; }
        public bool DocItemDocumentSuperiorAffectInventory { get; set; }
        public int DocItemDocumentSuperiorIdDocument { get; set; }
        public int DocItemDocumentSuperiorIdItemDocument { get; set; }
        public int DocItemDocumentSuperiorIdCenterCost { get; set; }
        public int DocItemDocumentSuperiorIdCatalog { get; set; }
        public int DocItemDocumentSuperiorIdStorage { get; set; }
        public int DocItemDocumentSuperiorIdIncoterm { get; set; }
        public int DocItemDocumentSuperiorIdItemDocumentSuperior { get; set; }
        public double DocItemDocumentSuperiorCostPlanned { get; set; }
        public double DocItemDocumentSuperiorCostExecuted { get; set; }
        public int DocItemDocumentSuperiorIdPricelist { get; set; }
        public double? DocItemDocumentSuperiorVrbase { get; set; }
        public double? DocItemDocumentSuperiorVrenlist { get; set; }
        public double? DocItemDocumentSuperiorPorcdiscount { get; set; }
        public double DocItemDocumentSuperiorQtyAssistant { get; set; }
        public double? DocItemDocumentSuperiorPercentageMargin { get; set; }
        public double? DocItemDocumentSuperiorMarginPlanned { get; set; }
        public string DocItemDocumentSuperiorCmm { get; set; }
        public int DocItemDocumentSuperiorIdReportTechnical { get; set; }
        public double CostPlanned { get; set; }
        public double CostExecuted { get; set; }
        /// <summary>
        /// Key of the price list whose CatListPrice columns follow. CatListPriceForPurchase is
        /// bool?, so it has three states: true, false and null.
        /// </summary>
        public int IdPricelist { get; set; }
        public string CatListPriceListPriceCode { get; set; }
        public double CatListPricePercentageDiscount { get; set; }
        public bool CatListPriceIsPrivate { get; set; }
        public int CatListPriceIdCurrency { get; set; }
        public bool? CatListPriceForPurchase { get; set; }
        public string CatListPriceCmm { get; set; }
        /// <summary>
        /// Vrbase, Vrenlist, Porcdiscount, PercentageMargin and MarginPlanned are nullable doubles,
        /// and each can be null on its own. QtyAssistant is a plain double that reads 0 when unset.
        /// </summary>
        public double? Vrbase { get; set; }
        public double? Vrenlist { get; set; }
        public double? Porcdiscount { get; set; }
        public double QtyAssistant { get; set; }
        public double? PercentageMargin { get; set; }
        public double? MarginPlanned { get; set; }
        public string Cmm { get; set; }
        public int IdReportTechnical { get; set; }
        public string OrtReportTechnicalReportTechnicalCode { get; set; }
        public string OrtReportTechnicalNumber { get; set; }
        public string OrtReportTechnicalJobs { get; set; }
        public string OrtReportTechnicalRecommendations { get; set; }
        public string OrtReportTechnicalCommitments { get; set; }
        public int OrtReportTechnicalIdExpense { get; set; }
        public int? OrtReportTechnicalIdChannelAttention { get; set; }
        public int? OrtReportTechnicalIdDocumentExpense { get; set; }
        public string OrtReportTechnicalCmm { get; set; }
        public DateTime? OrtReportTechnicalFromDh { get; set; }
        public int? OrtReportTechnicalDuration { get; set; }
        /// <summary>
        /// The trailing string? properties add further text columns for the item and for each
        /// prefix. The explicit = null matches the default a string already has, so at runtime they
        /// behave like the unannotated strings.
        /// </summary>
        public string? ItemDocument { get; set; } = null;
        public string? Detail { get; set; } = null;
        public string? DocDocumentDocument { get; set; } = null;
        public string? DocDocumentPrefix { get; set; } = null;
        public string? DocDocumentIdentifier { get; set; } = null;
        public string? DocItemDocumentParentItemDocument { get; set; } = null;
        public string? DocItemDocumentParentDetail { get; set; } = null;
        public string? DocCenterCostCenterCost { get; set; } = null;
        public string? CatCatalogCatalog { get; set; } = null;
        public string? CatCatalogCodeInventory { get; set; } = null;
        public string? CatCatalogDescription { get; set; } = null;
        public string? GenStorageStorage { get; set; } = null;
        public string? DocIncotermIncoterm { get; set; } = null;
        public string? DocItemDocumentSuperiorItemDocument { get; set; } = null;
        public string? DocItemDocumentSuperiorDetail { get; set; } = null;
        public string? CatListPriceListPrice { get; set; } = null;
        public string? OrtReportTechnicalReportTechnical { get; set; } = null;
        public string? OrtReportTechnicalDiagnosis { get; set; } = null;
    }
}
