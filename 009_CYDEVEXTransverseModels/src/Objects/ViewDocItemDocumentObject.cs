/*
 * Holds one item-document record as a flat set of public get/set properties. Beside its own fields
 * it carries copies of fields from the records it points to by integer id: its document, a parent
 * and a superior item document, a cost center, catalog, storage, incoterm, price list and
 * technical report. No member has logic. Nothing ties an Id* value to the prefixed group beside
 * it, so a caller that changes one must also update the other. Unset value properties read as 0,
 * false or DateTime.MinValue, so only the nullable properties can tell a missing value from a real
 * zero.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Has no constructor or validation, so an instance is only as consistent as the code that
    /// fills it, and every grouped property can be set on its own.
    /// </summary>
    public class ViewDocItemDocumentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// Both audit dates are non-nullable, so an instance that was never filled reports
        /// DateTime.MinValue instead of null, and nothing here checks that creation comes before
        /// modification.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// A new instance reads as inactive (false) until Active is set explicitly.
        /// </summary>
        public bool Active { get; set; }

        // Base information
        public string ItemDocumentCode { get; set; }
        /// <summary>
        /// The default! initializer still stores null for a string and only silences
        /// nullable-reference warnings, so ItemDocument and Detail start as null, just like
        /// ItemDocumentCode, which has no initializer.
        /// </summary>
        public string ItemDocument { get; set; } = default!;
        public string Detail { get; set; } = default!;
        public double HoursOrdinals { get; set; }
        public double HoursHolidays { get; set; }
        public double HoursNocturnal { get; set; }
        /// <summary>
        /// Quantities are double while unit values are decimal, and C# has no implicit conversion
        /// between them, so a product needs a cast, for example (decimal)2.5 * 10.00m = 25.000m.
        /// </summary>
        public double AmountPlanned { get; set; }
        public double AmountExecuted { get; set; }
        public decimal ValueUnitaryPlanned { get; set; }
        public decimal ValueUnitaryExecuted { get; set; }
        /// <summary>
        /// Subtotals and totals are stored as given and are never derived from the amount and unit
        /// value here, so they can disagree with AmountPlanned * ValueUnitaryPlanned unless the
        /// filling code keeps them aligned.
        /// </summary>
        public decimal SubtotalPlanned { get; set; }
        public decimal SubtotalExecuted { get; set; }
        public decimal TotalPlanned { get; set; }
        public decimal TotalExecuted { get; set; }
        /// <summary>
        /// Porciva and Porcdto are double, while the IvaPlanned, IvaExecuted, DiscPlanned and
        /// DiscExecuted amounts are decimal, and the class never computes one from the other.
        /// </summary>
        public double Porciva { get; set; }
        public decimal IvaPlanned { get; set; }
        public decimal IvaExecuted { get; set; }
        public double Porcdto { get; set; }
        public decimal DiscPlanned { get; set; }
        public decimal DiscExecuted { get; set; }
        public bool Payfor { get; set; }
        public bool IsUrgent { get; set; }
        /// <summary>
        /// These five warranty and percentage properties are nullable, so null means no value was
        /// given, which is distinct from a stored 0.
        /// </summary>
        public DateTime? ExpirationWarrantyDd { get; set; }
        public double? HoursWarranty { get; set; }
        public double? PercentageClient { get; set; }
        public double? PercentageDistributor { get; set; }
        public double? PercentageMaker { get; set; }
        public bool AffectInventory { get; set; }
        /// <summary>
        /// Defaults to 0 when unset, and nothing checks it against DocDocumentIdDocument or any
        /// other property of the DocDocument group.
        /// </summary>
        public int IdDocument { get; set; }

        // Related DocDocument fields
        public string DocDocumentDocumentCode { get; set; }
        public string DocDocumentDocument { get; set; } = default!;
        public string DocDocumentPrefix { get; set; } = default!;
        public string DocDocumentIdentifier { get; set; } = default!;
        /// <summary>
        /// The document-level money fields below are double, unlike the decimal item-level totals,
        /// so comparing DocDocumentTotal with a sum of TotalExecuted values needs a conversion and
        /// may show rounding differences.
        /// </summary>
        public int DocDocumentDocumentNumber { get; set; }
        public double DocDocumentSubtotal { get; set; }
        public double DocDocumentDiscount { get; set; }
        public double DocDocumentIva { get; set; }
        public double DocDocumentTotal { get; set; }
        public double DocDocumentCost { get; set; }
        public double DocDocumentCosteffectiveness { get; set; }
        public double DocDocumentTrm { get; set; }
        /// <summary>
        /// These four document dates are non-nullable, so a date that is absent at the source can
        /// only show up as DateTime.MinValue.
        /// </summary>
        public DateTime DocDocumentDateDh { get; set; }
        public DateTime DocDocumentDateSuggestedDh { get; set; }
        public DateTime DocDocumentDateClosingDd { get; set; }
        public DateTime DocDocumentDateLimitDh { get; set; }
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

        // Related DocItemDocument fields (Parent)
        public int IdItemDocument { get; set; }
        public string DocItemDocumentParentItemDocumentCode { get; set; }
        public string DocItemDocumentParentItemDocument { get; set; } = default!;
        public string DocItemDocumentParentDetail { get; set; } = default!;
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
        public int DocItemDocumentParentIdDocument { get; set; }
        public int DocItemDocumentParentIdItemDocument { get; set; }
        public int DocItemDocumentParentIdCenterCost { get; set; }
        public int DocItemDocumentParentIdCatalog { get; set; }
        public int DocItemDocumentParentIdStorage { get; set; }
        public int DocItemDocumentParentIdIncoterm { get; set; }
        /// <summary>
        /// The parent's own superior id is stored as a separate property and is never compared with
        /// IdItemDocumentSuperior, so a chain of superiors is not followed here.
        /// </summary>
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

        // Related DocCenterCost fields
        public int IdCenterCost { get; set; }
        public string DocCenterCostCenterCostCode { get; set; }
        public string DocCenterCostCenterCost { get; set; } = default!;
        public string DocCenterCostCmm { get; set; }

        // Related CatCatalog fields
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public string CatCatalogCatalog { get; set; } = default!;
        public string CatCatalogCodeInventory { get; set; } = default!;
        public string CatCatalogDescription { get; set; } = default!;
        /// <summary>
        /// The sale price is nullable decimal and the lead time nullable int, so a catalog entry
        /// without a price reads as null instead of 0.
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

        // Related GenStorage fields
        public int IdStorage { get; set; }
        public string GenStorageStorageCode { get; set; }
        public string GenStorageStorage { get; set; } = default!;
        public bool GenStorageDispatchmentsInRed { get; set; }
        public bool GenStorageUsesLocalization { get; set; }
        /// <summary>
        /// The branch id is the only nullable id in the storage group; the storage id itself
        /// (IdStorage) is a plain int that defaults to 0.
        /// </summary>
        public int? GenStorageIdBranch { get; set; }
        public string GenStorageCmm { get; set; }

        // Related DocIncoterm fields
        public int IdIncoterm { get; set; }
        public string DocIncotermIncotermCode { get; set; }
        public string DocIncotermIncoterm { get; set; } = default!;
        public string DocIncotermCmm { get; set; }

        // Related DocItemDocument fields (Superior)
        public int IdItemDocumentSuperior { get; set; }
        public string DocItemDocumentSuperiorItemDocumentCode { get; set; }
        public string DocItemDocumentSuperiorItemDocument { get; set; } = default!;
        public string DocItemDocumentSuperiorDetail { get; set; } = default!;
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
        /// <summary>
        /// CostPlanned and CostExecuted have no group prefix, so despite their position under the
        /// superior heading they are not DocItemDocumentSuperiorCostPlanned or
        /// DocItemDocumentSuperiorCostExecuted.
        /// </summary>
        public double CostPlanned { get; set; }
        public double CostExecuted { get; set; }

        // Related CatListPrice fields
        public int IdPricelist { get; set; }
        public string CatListPriceListPriceCode { get; set; }
        public string CatListPriceListPrice { get; set; } = default!;
        public double CatListPricePercentageDiscount { get; set; }
        public bool CatListPriceIsPrivate { get; set; }
        public int CatListPriceIdCurrency { get; set; }
        /// <summary>
        /// A nullable bool gives three states, so code that treats null as false merges "not set"
        /// with "not for purchase".
        /// </summary>
        public bool? CatListPriceForPurchase { get; set; }
        public string CatListPriceCmm { get; set; }
        /// <summary>
        /// Vrbase, Vrenlist, Porcdiscount, QtyAssistant, PercentageMargin, MarginPlanned and Cmm
        /// have no prefix, unlike the CatListPrice properties above them; the parent and superior
        /// groups hold prefixed twins of each.
        /// </summary>
        public double? Vrbase { get; set; }
        public double? Vrenlist { get; set; }
        public double? Porcdiscount { get; set; }
        public double QtyAssistant { get; set; }
        public double? PercentageMargin { get; set; }
        public double? MarginPlanned { get; set; }
        /// <summary>
        /// This unprefixed Cmm is separate from each group's *Cmm property, so setting one leaves
        /// the others unchanged.
        /// </summary>
        public string Cmm { get; set; }

        // Related OrtReportTechnical fields
        public int IdReportTechnical { get; set; }
        public string OrtReportTechnicalReportTechnicalCode { get; set; }
        public string OrtReportTechnicalReportTechnical { get; set; } = default!;
        public string OrtReportTechnicalNumber { get; set; }
        public string OrtReportTechnicalDiagnosis { get; set; } = default!;
        public string OrtReportTechnicalJobs { get; set; }
        public string OrtReportTechnicalRecommendations { get; set; }
        public string OrtReportTechnicalCommitments { get; set; }
        public int OrtReportTechnicalIdExpense { get; set; }
        public int? OrtReportTechnicalIdChannelAttention { get; set; }
        public int? OrtReportTechnicalIdDocumentExpense { get; set; }
        public string OrtReportTechnicalCmm { get; set; }
        /// <summary>
        /// Start time and duration are both nullable and stored separately; no end time is derived
        /// from them here.
        /// </summary>
        public DateTime? OrtReportTechnicalFromDh { get; set; }
        public int? OrtReportTechnicalDuration { get; set; }

        /// <summary>
        /// Starts as null despite the default! initializer, so readers must still guard against
        /// null if the filling code never assigns it.
        /// </summary>
        public string Multicompany { get; set; } = default!;

    }

}
