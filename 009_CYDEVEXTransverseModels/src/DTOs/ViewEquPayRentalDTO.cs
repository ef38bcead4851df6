/*
 * Flat carrier for one pay rental row plus the fields of the rental document behind
 * IdDocumentRental, grouped under the DocDocumentRental prefix. There is no behaviour: values are
 * whatever the caller assigns, and unassigned members keep language defaults. A fresh instance
 * therefore has ValueByCharge 0, DateExpectedPayDd equal to DateTime.MinValue and a null
 * PayRentalCode.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquPayRental.
	/// </summary>
	public class ViewEquPayRentalDTO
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

		public String? PayRental { get; set; } = null;
		/// <summary>
		/// The end date is nullable, while the document dates further down are not and default to
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? DocDocumentRentalDateEndDd { get; set; }
		/// <summary>
		/// Plain bools read false when unset, so false cannot be told apart from a missing value.
		/// </summary>
		public bool DocDocumentRentalMonthDefeated { get; set; }
		public String? DocDocumentRentalObservations { get; set; }
		public bool DocDocumentRentalExecuteReturn { get; set; }
		public String? DocDocumentRentalCmm { get; set; }
		/// <summary>
		/// A non-nullable String with no initializer, so it is null until assigned.
		/// </summary>
		public String DocDocumentRentalDocumentCode { get; set; }
		public int DocDocumentRentalDocumentNumber { get; set; }
		/// <summary>
		/// Document amounts are double while ValueByCharge and ValueInvoiced above are decimal;
		/// comparing a charge with DocDocumentRentalTotal needs an explicit cast.
		/// </summary>
		public double DocDocumentRentalSubtotal { get; set; }
		public double DocDocumentRentalDiscount { get; set; }
		public double DocDocumentRentalIva { get; set; }
		public double DocDocumentRentalTotal { get; set; }
		public double DocDocumentRentalCost { get; set; }
		public double DocDocumentRentalCosteffectiveness { get; set; }
		public double DocDocumentRentalTrm { get; set; }
		public DateTime DocDocumentRentalDateDh { get; set; }
		public DateTime DocDocumentRentalDateSuggestedDh { get; set; }
		public DateTime DocDocumentRentalDateClosingDd { get; set; }
		public DateTime DocDocumentRentalDateLimitDh { get; set; }
		/// <summary>
		/// Ints in the document group read 0 when unset, and none of them is checked against
		/// IdDocumentRental.
		/// </summary>
		public int DocDocumentRentalIdSubtypeDocument { get; set; }
		public int DocDocumentRentalIdThirdClient { get; set; }
		public int DocDocumentRentalIdDocument { get; set; }
		public int DocDocumentRentalIdThirdSupplier { get; set; }
		public int DocDocumentRentalIdPriorityDocument { get; set; }
		public int DocDocumentRentalIdCurrency { get; set; }
		public int DocDocumentRentalIdStateTypeDocument { get; set; }
		public int DocDocumentRentalIdReasonstate { get; set; }
		/// <summary>
		/// The planned amounts are stored separately from the actual ones above and are not derived
		/// from them.
		/// </summary>
		public double DocDocumentRentalSubtotalPlanned { get; set; }
		public double DocDocumentRentalDiscountPlanned { get; set; }
		public double DocDocumentRentalIvaPlanned { get; set; }
		public double DocDocumentRentalTotalPlanned { get; set; }
		public double DocDocumentRentalCostPlanned { get; set; }
		public int DocDocumentRentalIdUserAssigned { get; set; }
		public int DocDocumentRentalIdUserInUse { get; set; }
		/// <summary>
		/// Distinct from DocDocumentRentalCmm above and from the row's own Cmm below.
		/// </summary>
		public String? DocDocumentRentalCmm1 { get; set; }
		public String? Cmm { get; set; }
		public String? DocDocumentRentalDocumentRental { get; set; } = null;
		public String? DocDocumentRentalPrefix { get; set; } = null;
		public String? DocDocumentRentalIdentifier { get; set; } = null;
	}
}
