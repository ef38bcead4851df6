/*
 * A property bag for one link between a localization and an item document. Its
 * GenLocalization-prefixed fields match ViewGenLocalizationBaseDTO's IdCatalogStorage, Existence,
 * ExistenceMaxima and Cmm. A long DocItemDocument-prefixed block holds hours, amounts, money
 * values, percentages, flags and ids. Hours, amounts and percentages are double, while unit
 * values, subtotals, totals, Iva and Disc fields are decimal, so arithmetic across the two groups
 * needs an explicit conversion.
 */
using System;
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenLocalizationItemDocumentDTO
    {
        public int Id { get; set; }
        public int IdLocalization { get; set; }
        public string GenLocalizationLocalizationCode { get; set; }
        public int GenLocalizationIdCatalogStorage { get; set; }
        public int GenLocalizationExistence { get; set; }
        public int GenLocalizationExistenceMaxima { get; set; }
        public string GenLocalizationCmm { get; set; }
        public string LocalizationItemDocument { get; set; } = null;
        public string GenLocalizationLocalization { get; set; } = null;
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public double DocItemDocumentHoursOrdinals { get; set; }
        public double DocItemDocumentHoursHolidays { get; set; }
        public double DocItemDocumentHoursNocturnal { get; set; }
        public double DocItemDocumentAmountPlanned { get; set; }
        public double DocItemDocumentAmountExecuted { get; set; }
        /// <summary>
        /// C# has no implicit conversion between decimal and double, so
        /// DocItemDocumentValueUnitaryPlanned * DocItemDocumentAmountPlanned does not compile
        /// without a cast. For example, 10.00m * (decimal)2.5 gives 25.000m.
        /// </summary>
        public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
        public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
        public decimal DocItemDocumentSubtotalPlanned { get; set; }
        public decimal DocItemDocumentSubtotalExecuted { get; set; }
        public decimal DocItemDocumentTotalPlanned { get; set; }
        public decimal DocItemDocumentTotalExecuted { get; set; }
        /// <summary>
        /// A double, while DocItemDocumentIvaPlanned and DocItemDocumentIvaExecuted are decimal, so
        /// combining them needs a cast as well; the same holds for DocItemDocumentPorcdto with the
        /// Disc values.
        /// </summary>
        public double DocItemDocumentPorciva { get; set; }
        public decimal DocItemDocumentIvaPlanned { get; set; }
        public decimal DocItemDocumentIvaExecuted { get; set; }
        public double DocItemDocumentPorcdto { get; set; }
        public decimal DocItemDocumentDiscPlanned { get; set; }
        public decimal DocItemDocumentDiscExecuted { get; set; }
        public bool DocItemDocumentPayfor { get; set; }
        public bool DocItemDocumentIsUrgent { get; set; }
        /// <summary>
        /// This nullable date and the nullable doubles below can stay null, separate from 0 or
        /// DateTime.MinValue. Non-nullable ids such as DocItemDocumentIdItemDocumentSuperior read 0
        /// when unset.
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
        public string DocItemDocumentDetail { get; set; } = null;
        public int DocItemDocumentIdReportTechnical { get; set; }
        /// <summary>
        /// An int, unlike the doubles DocItemDocumentAmountPlanned and
        /// DocItemDocumentAmountExecuted. Assigning one of those here needs an explicit cast, which
        /// truncates toward zero: 2.7 becomes 2 and -2.7 becomes -2.
        /// </summary>
        public int Amount { get; set; }
        public string Cmm { get; set; }
    }
}
