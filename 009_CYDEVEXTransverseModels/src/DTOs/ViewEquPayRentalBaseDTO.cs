using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquPayRental.
	/// </summary>
	public class ViewEquPayRentalBaseDTO
	{
		/// <summary>
		/// Unique Id
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// pay rental code
		///</summary>
		public String PayRentalCode { get; set; }
		/// <summary>
		/// value to cobrance
		///</summary>
		public decimal ValueByCharge { get; set; }
		/// <summary>
		/// value invoiced
		///</summary>
		public decimal? ValueInvoiced { get; set; }
		/// <summary>
		/// number Bill
		///</summary>
		public string? NumberBill { get; set; }
		/// <summary>
		/// date pay expected
		///</summary>
		public DateTime DateExpectedPayDd { get; set; }
		/// <summary>
		/// date Bill
		///</summary>
		public DateTime? DateBillDd { get; set; }
        /// <summary>
        /// FK  ed_documento_alqone
        ///</summary>
        public int IdDocumentRental { get; set; }

        /// <summary>
        /// Fields with the DocDocumentRental prefix come from the rental document that
        /// IdDocumentRental points to.
        /// </summary>
        public string DocDocumentRentalDocumentCode { get; set; }

		/// <summary>
		/// Non-nullable, so a missing document number arrives as 0.
		/// </summary>
		public int DocDocumentRentalDocumentNumber { get; set; }

		/// <summary>
		/// Pay rental text; starts as null until the view row fills it.
		/// </summary>
		public String? PayRental { get; set; } = null;

		public String? DocDocumentRentalDocumentRental { get; set; } = null;

		public String? DocDocumentRentalPrefix { get; set; } = null;

		public String? DocDocumentRentalIdentifier { get; set; } = null;

		/// <summary>
		/// Comment of the pay rental row.
		/// </summary>
		public String? Cmm { get; set; }
	}
}
