/*
 * Holds one record's own columns without the long-prefixed related blocks of
 * ViewDocDocumentDispatchDTO: the delivery and link keys, document code and number, amounts, dates
 * and planned amounts under short names. It carries no user details and no password, and it has no
 * methods, so every value is what the producer assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Object model ViewDocDocumentDispatchFullDTO
    /// </summary>
    public class ViewDocDocumentDispatchFullDTO
    {
        #region Auxiliary Properties

        /// <summary>
        /// These three auxiliary strings are kept apart from the column properties. Their null
        /// initializers match the default for string.
        /// </summary>
        public string DocumentDispatch { get; set; } = null;
        public string Prefix { get; set; } = null;
        public string Identifier { get; set; } = null;

        #endregion
        #region Properties

        public int Id { get; set; }
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        public int IdUserReceives { get; set; }
        public int IdThirdConveyor { get; set; }
        public int IdBranch { get; set; }
        public string Cmm { get; set; }
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        /// <summary>
        /// The amounts are independent doubles. Total is not computed from Subtotal, Discount and
        /// Iva in this class.
        /// </summary>
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        public double Trm { get; set; }
        /// <summary>
        /// The dates are non-nullable, so an unassigned one reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdThirdClient { get; set; }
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

        #endregion
    }
}
