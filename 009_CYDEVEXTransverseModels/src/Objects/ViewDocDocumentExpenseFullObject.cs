/*
 * Holds an expense document as public mutable properties, using unprefixed names for its own
 * values. For related records it keeps only the integer keys, without the code and text strings
 * that ViewDocDocumentExpenseBaseObject carries beside them, and it adds planned amounts beside
 * the actual ones.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentExpenseFullObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string DocumentExpense { get; set; } = null;
        public string Concept { get; set; } = null;
        public bool Active { get; set; }
        public DateTime DateDd { get; set; }
        public int Days { get; set; }
        public bool Consigned { get; set; }
        public int IdUserApplicant { get; set; }
        public string Cmm { get; set; }
        public string DocumentCode { get; set; }
        public string Prefix { get; set; } = null;
        public int DocumentNumber { get; set; }
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        public double Trm { get; set; }
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        /// <summary>
        /// Related records appear only as integers, which read 0 when unassigned; no property here
        /// carries their codes or names.
        /// </summary>
        public int IdSubtypeDocument { get; set; }
        public int IdThirdClient { get; set; }
        public int IdDocument { get; set; }
        public string Identifier { get; set; } = null;
        public int IdThirdSupplier { get; set; }
        public int IdPriorityDocument { get; set; }
        public int IdCurrency { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdReasonstate { get; set; }
        /// <summary>
        /// Each Planned double parallels Subtotal, Discount, Iva, Total and Cost above;
        /// Costeffectiveness and Trm have no planned counterpart, and nothing computes either set
        /// from the other.
        /// </summary>
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        public int IdUserAssigned { get; set; }
        public int IdUserInUse { get; set; }
    }
}
