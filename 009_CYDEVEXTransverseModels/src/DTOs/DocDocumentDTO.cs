/*
 * Mutable data carrier with no logic: it stores amounts, planned amounts, dates and many Id ints
 * but derives none of them, so Total is not recalculated from Subtotal, Discount or Iva when those
 * change.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentDTO
    {
        public int Id { get; set; }
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        /// <summary>
        /// Amounts here are double, not decimal, so sums can show binary rounding, such as 0.1 +
        /// 0.2 giving 0.30000000000000004.
        /// </summary>
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        public double Trm { get; set; }
        /// <summary>
        /// These four dates are non-nullable; an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdThirdClient { get; set; }
        /// <summary>
        /// Separate from Id; both are plain ints with no check between them.
        /// </summary>
        public int IdDocument { get; set; }
        public int IdThirdSupplier { get; set; }
        public int IdPriorityDocument { get; set; }
        public int IdCurrency { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdReasonstate { get; set; }
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        public int IdUserAssigned { get; set; }
        public int IdUserInUse { get; set; }
        public string? Cmm { get; set; }

        public string? Document { get; set; } = null; // Extension
        public string? Prefix { get; set; } = null; // Extension
        public string? Identifier { get; set; } = null; // Extension

    }
}
