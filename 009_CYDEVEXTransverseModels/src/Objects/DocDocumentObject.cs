/*
 * Holds the header of a document (numbering, amounts, dates and many related ids) as public
 * auto-properties with no methods, so every rule on how these values relate lives in calling code.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Document { get; set; } = null;
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        public string Prefix { get; set; } = null;
        public string Identifier { get; set; } = null;
        /// <summary>
        /// The amounts are independent doubles: Total is never computed from Subtotal, Discount and
        /// Iva here, so a caller setting Subtotal 100 and Iva 19 must also set Total, and binary
        /// doubles can leave sums like 0.1 plus 0.2 slightly off.
        /// </summary>
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        public double Trm { get; set; }
        /// <summary>
        /// These four dates are non-nullable, so any left unset read DateTime.MinValue instead of
        /// null.
        /// </summary>
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdThirdClient { get; set; }
        /// <summary>
        /// IdDocument is a second int id next to Id; both read 0 until set.
        /// </summary>
        public int IdDocument { get; set; }
        public int IdThirdSupplier { get; set; }
        public int IdPriorityDocument { get; set; }
        public int IdCurrency { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdReasonstate { get; set; }
        /// <summary>
        /// Planned amounts are stored apart from the actual ones above and are not kept in step
        /// with them.
        /// </summary>
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        public int IdUserAssigned { get; set; }
        public int IdUserInUse { get; set; }
        public string Cmm { get; set; }
    }
}
