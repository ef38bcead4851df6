using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Holds the link between a pending document and an item document, carrying a wide copy of both
    /// sides' fields. First come the pending document's amount, ids, Forget flag and comment, then
    /// the item document's full field set, matching the parent and superior groups of
    /// ViewDocItemDocumentObject. No member has logic, and IdPendingDocument and IdItemDocument are
    /// not checked against the ids inside the copied groups.
    /// </summary>
    public class ViewDocPendingDocumentDocItemDocumentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdPendingDocument { get; set; }

        // DocPendingDocument fields
        public string DocPendingDocumentPendingDocumentCode { get; set; }
        public string PendingDocumentDocItemDocument { get; set; } = default!;
        public string DocPendingDocumentPendingDocument { get; set; } = default!;
        /// <summary>
        /// Nullable, like Amount in ViewDocPendingDocumentBaseObject, so a null amount means none
        /// was given.
        /// </summary>
        public double? DocPendingDocumentAmount { get; set; }
        public int DocPendingDocumentIdDocument { get; set; }
        public int DocPendingDocumentIdCatalog { get; set; }
        public int DocPendingDocumentIdTypeDocument { get; set; }
        /// <summary>
        /// Defaults to false, so an instance whose flag was never filled reads the same as one that
        /// is explicitly not forgotten.
        /// </summary>
        public bool DocPendingDocumentForget { get; set; }
        public int DocPendingDocumentIdReportTechnical { get; set; }
        public int DocPendingDocumentIdTypePending { get; set; }
        public string DocPendingDocumentCmm { get; set; }
        /// <summary>
        /// This id is stored apart from DocItemDocumentIdItemDocument below; the latter is the item
        /// document's own reference to another item, not a copy of this key.
        /// </summary>
        public int IdItemDocument { get; set; }

        // DocItemDocument fields
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = default!;
        public string DocItemDocumentDetail { get; set; } = default!;
        /// <summary>
        /// Hours and amounts are double while unit values, subtotals, totals and tax and discount
        /// amounts are decimal, so arithmetic across them needs an explicit cast, for example
        /// (decimal)3.0 * 12.50m = 37.500m.
        /// </summary>
        public double DocItemDocumentHoursOrdinals { get; set; }
        public double DocItemDocumentHoursHolidays { get; set; }
        public double DocItemDocumentHoursNocturnal { get; set; }
        public double DocItemDocumentAmountPlanned { get; set; }
        public double DocItemDocumentAmountExecuted { get; set; }
        public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
        public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
        /// <summary>
        /// Subtotals and totals are stored as given and never recomputed from amount and unit
        /// value, so they may not match that product.
        /// </summary>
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
        /// The warranty and percentage fields are nullable, so null (no value) is kept distinct
        /// from 0.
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
        public int DocItemDocumentIdItemDocumentSuperior { get; set; }
        /// <summary>
        /// Costs are double here, unlike the decimal totals, so comparing a cost with a total needs
        /// a conversion.
        /// </summary>
        public double DocItemDocumentCostPlanned { get; set; }
        public double DocItemDocumentCostExecuted { get; set; }
        public int DocItemDocumentIdPricelist { get; set; }
        /// <summary>
        /// These price-list values are nullable, apart from DocItemDocumentQtyAssistant, which
        /// defaults to 0 when unset.
        /// </summary>
        public double? DocItemDocumentVrbase { get; set; }
        public double? DocItemDocumentVrenlist { get; set; }
        public double? DocItemDocumentPorcdiscount { get; set; }
        public double DocItemDocumentQtyAssistant { get; set; }
        public double? DocItemDocumentPercentageMargin { get; set; }
        public double? DocItemDocumentMarginPlanned { get; set; }
        public string DocItemDocumentCmm { get; set; }
        public int DocItemDocumentIdReportTechnical { get; set; }
        /// <summary>
        /// This unprefixed Cmm belongs to the link record itself and is separate from
        /// DocPendingDocumentCmm and DocItemDocumentCmm.
        /// </summary>
        public string Cmm { get; set; }

        public string Multicompany { get; set; } = default!;

    }

}
