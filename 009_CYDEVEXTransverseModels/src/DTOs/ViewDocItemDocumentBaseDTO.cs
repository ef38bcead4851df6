/*
 * Describes one flattened line item row. Its own quantities, hours, planned and executed money
 * amounts and warranty data sit beside int foreign keys, each followed by the code and text
 * columns of the joined row. The joined rows go by the prefixes DocDocument,
 * DocItemDocumentParent, DocCenterCost, CatCatalog, GenStorage, DocIncoterm,
 * DocItemDocumentSuperior, CatListPrice and OrtReportTechnical. The class has only
 * auto-properties, so every subtotal, tax and total is a stored value, not derived here.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocItemDocumentBaseDTO
    {
        public int Id { get; set; }
        public string ItemDocumentCode { get; set; }
        public double HoursOrdinals { get; set; }
        public double HoursHolidays { get; set; }
        public double HoursNocturnal { get; set; }
        public double AmountPlanned { get; set; }
        public double AmountExecuted { get; set; }
        /// <summary>
        /// Unit values, subtotals, totals, Iva and discounts use decimal, while amounts, hours,
        /// Porciva, Porcdto and costs use double. C# has no implicit conversion between the two, so
        /// arithmetic mixing them needs an explicit cast.
        /// </summary>
        public decimal ValueUnitaryPlanned { get; set; }
        public decimal ValueUnitaryExecuted { get; set; }
        public decimal SubtotalPlanned { get; set; }
        public decimal SubtotalExecuted { get; set; }
        public decimal TotalPlanned { get; set; }
        public decimal TotalExecuted { get; set; }
        /// <summary>
        /// Porciva and Porcdto are doubles stored beside the decimal Iva and Disc amounts; no
        /// property here computes one from the other.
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
        /// The warranty date, warranty hours and the three percentages are nullable, so null stays
        /// distinct from zero.
        /// </summary>
        public DateTime? ExpirationWarrantyDd { get; set; }
        public double? HoursWarranty { get; set; }
        public double? PercentageClient { get; set; }
        public double? PercentageDistributor { get; set; }
        public double? PercentageMaker { get; set; }
        public bool AffectInventory { get; set; }
        public int IdDocument { get; set; }
        public string? DocDocumentDocumentCode { get; set; }
        public int DocDocumentDocumentNumber { get; set; }
        /// <summary>
        /// IdItemDocument is joined under the DocItemDocumentParent prefix, while
        /// IdItemDocumentSuperior below has its own DocItemDocumentSuperior columns, giving the row
        /// two item references.
        /// </summary>
        public int IdItemDocument { get; set; }
        public string? DocItemDocumentParentItemDocumentCode { get; set; }
        public int IdCenterCost { get; set; }
        public string? DocCenterCostCenterCostCode { get; set; }
        public int IdCatalog { get; set; }
        public string? CatCatalogCatalogCode { get; set; }
        public int IdStorage { get; set; }
        public string? GenStorageStorageCode { get; set; }
        public int IdIncoterm { get; set; }
        public string? DocIncotermIncotermCode { get; set; }
        public int IdItemDocumentSuperior { get; set; }
        public string? DocItemDocumentSuperiorItemDocumentCode { get; set; }
        public double CostPlanned { get; set; }
        public double CostExecuted { get; set; }
        public int IdPricelist { get; set; }
        public string? CatListPriceListPriceCode { get; set; }
        /// <summary>
        /// Vrbase, Vrenlist, Porcdiscount, PercentageMargin and MarginPlanned are nullable doubles,
        /// while QtyAssistant always holds a number, 0 by default.
        /// </summary>
        public double? Vrbase { get; set; }
        public double? Vrenlist { get; set; }
        public double? Porcdiscount { get; set; }
        public double QtyAssistant { get; set; }
        public double? PercentageMargin { get; set; }
        public double? MarginPlanned { get; set; }
        /// <summary>
        /// Cmm and ItemDocumentCode are the only non-nullable strings and hold null until assigned.
        /// </summary>
        public string Cmm { get; set; }
        public int IdReportTechnical { get; set; }
        public string? OrtReportTechnicalReportTechnicalCode { get; set; }
        public string? OrtReportTechnicalNumber { get; set; }
        public string? ItemDocument { get; set; }
        public string? Detail { get; set; }
        public string? DocDocumentDocument { get; set; }
        public string? DocDocumentPrefix { get; set; }
        public string? DocDocumentIdentifier { get; set; }
        public string? DocItemDocumentParentItemDocument { get; set; }
        public string? DocCenterCostCenterCost { get; set; }
        public string? CatCatalogCatalog { get; set; }
        public string? CatCatalogCodeInventory { get; set; }
        public string? GenStorageStorage { get; set; }
        public string? DocIncotermIncoterm { get; set; }
        public string? DocItemDocumentSuperiorItemDocument { get; set; }
        public string? CatListPriceListPrice { get; set; }
        public string? OrtReportTechnicalReportTechnical { get; set; }
    }
}
