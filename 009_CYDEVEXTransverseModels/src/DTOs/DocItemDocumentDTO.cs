/*
 * Mutable data carrier with no logic; quantities, values, taxes, discounts, totals and costs are
 * kept as planned and executed pairs, and none is computed from another here.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocItemDocumentDTO
    {
        public int Id { get; set; }
        public string ItemDocumentCode { get; set; }
        public double HoursOrdinals { get; set; }
        public double HoursHolidays { get; set; }
        public double HoursNocturnal { get; set; }
        /// <summary>
        /// Amounts are double while the unit values and money fields below are decimal; C# has no
        /// implicit conversion between the two, so multiplying AmountPlanned by ValueUnitaryPlanned
        /// needs an explicit cast.
        /// </summary>
        public double AmountPlanned { get; set; }
        public double AmountExecuted { get; set; }
        public decimal ValueUnitaryPlanned { get; set; }
        public decimal ValueUnitaryExecuted { get; set; }
        public decimal SubtotalPlanned { get; set; }
        public decimal SubtotalExecuted { get; set; }
        public decimal TotalPlanned { get; set; }
        public decimal TotalExecuted { get; set; }
        /// <summary>
        /// Porciva and Porcdto are double, unlike the decimal IvaPlanned and DiscPlanned beside
        /// them, so deriving one from the other also needs a cast.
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
        /// Nullable, so a missing expiry holds null here.
        /// </summary>
        public DateTime? ExpirationWarrantyDd { get; set; }
        public double? HoursWarranty { get; set; }
        public double? PercentageClient { get; set; }
        public double? PercentageDistributor { get; set; }
        public double? PercentageMaker { get; set; }
        public bool AffectInventory { get; set; }
        public int IdDocument { get; set; }
        public int IdItemDocument { get; set; }
        public int IdCenterCost { get; set; }
        public int IdCatalog { get; set; }
        public int IdStorage { get; set; }
        public int IdIncoterm { get; set; }
        public int IdItemDocumentSuperior { get; set; }
        /// <summary>
        /// Costs are double, not decimal like the subtotals and totals, so comparing CostPlanned
        /// with TotalPlanned needs a conversion.
        /// </summary>
        public double CostPlanned { get; set; }
        public double CostExecuted { get; set; }
        public int IdPricelist { get; set; }
        public double? Vrbase { get; set; }
        public double? Vrenlist { get; set; }
        public double? Porcdiscount { get; set; }
        public double QtyAssistant { get; set; }
        public double? PercentageMargin { get; set; }
        public double? MarginPlanned { get; set; }
        public string? Cmm { get; set; }
        public int IdReportTechnical { get; set; }

        public string? ItemDocument { get; set; } = null; // Extension
        public string? Detail { get; set; } = null; // Extension

    }
}
