using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Flat row for one rental payment, tied to a rental document. It carries the payment's code
    /// and text, the charged and invoiced values, the bill number and dates, and the rental
    /// document's code, number, text, prefix and identifier. ValueByCharge is a non-nullable
    /// decimal, while ValueInvoiced is decimal? and stays null until a value is stored. Code that
    /// subtracts one from the other must handle null first, for example with ValueInvoiced ?? 0m.
    /// Otherwise the lifted operator gives null: 100m - null is null, not 100m. DateBillDd is
    /// nullable, but DateExpectedPayDd is not, so an unset expected date reads DateTime.MinValue
    /// and will look overdue when compared with today. IdDocumentRental reads 0 when unset. No
    /// member is validated.
    /// </summary>
    public class ViewEquPayRentalBaseObject
    {
        /// <summary>
        /// Primary key and identity
        /// </summary>
        public int Id { get;  set; }

        /// <summary>
        /// Uid
        /// </summary>
        public string  Uid { get;  set; }

        /// <summary>
        /// Eid
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// Id Usser Modifier  1
        /// </summary>
        public int IdUserModifier { get;  set; }

        /// <summary>
        /// Id Usser Creator
        /// </summary>
        public int IdUserCreator { get;  set; }

        /// <summary>
        /// Date Modification
        /// </summary>
        public DateTime DateModification { get;  set; }

        /// <summary>
        /// Date Creation
        /// </summary>
        public DateTime DateCreation { get;  set; }

        /// <summary>
        /// Active
        /// </summary>
        public bool Active { get;  set; }

        /// <summary>
        /// Pay Rental Code
        /// </summary>
        public string PayRentalCode { get;  set; }

        /// <summary>
        /// Pay Rental
        /// </summary>
        public string PayRental { get;  set; } = null;

        /// <summary>
        /// Value By Charge
        /// </summary>
        public decimal ValueByCharge { get;  set; }

        /// <summary>
        /// Value Invoiced
        /// </summary>
        public decimal? ValueInvoiced { get;  set; }

        /// <summary>
        /// Number Bill
        /// </summary>
        public string NumberBill { get;  set; }

        /// <summary>
        /// Date Bill Dd
        /// </summary>
        public DateTime? DateBillDd { get;  set; }

        /// <summary>
        /// Date Expected Pay Dd
        /// </summary>
        public DateTime DateExpectedPayDd { get;  set; }

        /// <summary>
        /// Id Document Rental
        /// </summary>
        public int IdDocumentRental { get;  set; }

        /// <summary>
        /// Doc Document Rental Document Code
        /// </summary>
        public string DocDocumentRentalDocumentCode { get;  set; }

        /// <summary>
        /// Doc Document Rental Document Number
        /// </summary>
        public int DocDocumentRentalDocumentNumber { get;  set; }

        /// <summary>
        /// Doc Document Rental Document Rental
        /// </summary>
        public string DocDocumentRentalDocumentRental { get;  set; } = null;

        /// <summary>
        /// Doc Document Rental Prefix
        /// </summary>
        public string DocDocumentRentalPrefix { get;  set; } = null;

        /// <summary>
        /// Doc Document Rental Identifier
        /// </summary>
        public string DocDocumentRentalIdentifier { get;  set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>
        public string Cmm { get;  set; }

        /// <summary>
        /// Multicompany
        /// </summary>
        public string Multicompany { get;  set; } = null;

    }
}
