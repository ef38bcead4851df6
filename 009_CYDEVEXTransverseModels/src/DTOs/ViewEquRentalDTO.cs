/*
 * Flat read model for one rental row, extended with groups prefixed TerBranch, TerThird,
 * DocSubtypeDocument and DocDocument that pair with IdBranch, IdThird, IdSubtypeDocument and
 * IdDocument. It holds data only: nothing checks a group against its key or against the other
 * groups. Unassigned members keep language defaults. A fresh instance has IdThird 0,
 * DateCommitmentDd equal to DateTime.MinValue and MonthDefeated false, and its strings are null,
 * including those declared without a question mark.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquRental.
	/// </summary>
	public class ViewEquRentalDTO
	{
		/// <summary>
		/// Unique Id
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// code of the rental
		///</summary>
		public String RentalCode { get; set; }
		/// <summary>
		/// date commitment
		///</summary>
		public DateTime DateCommitmentDd { get; set; }
		/// <summary>
		/// FK ter_sucursal
		///</summary>
		public int IdBranch { get; set; }
		/// <summary>
		/// Declared non-nullable but with no initializer, so it is null until set, just like the
		/// nullable names that follow it.
		/// </summary>
		public String TerBranchBranchCode { get; set; }
		public String? Rental { get; set; } = null;
		public String? TerBranchBranch { get; set; } = null;
		public String? TerThirdThird { get; set; } = null;
		public String? TerThirdThirdNit { get; set; } = null;
		/// <summary>
		/// FK ter_tercero
		///</summary>
		public int IdThird { get; set; }
		/// <summary>
		/// Same as the branch code: a non-nullable declaration that still starts as null.
		/// </summary>
		public String TerThirdThirdCode { get; set; }

		public String? DocSubtypeDocumentSubtypeDocument { get; set; } = null;
		public String? DocSubtypeDocumentPrefix { get; set; } = null;
		/// <summary>
		/// FK doc_subtipo_documento
		///</summary>
		public int IdSubtypeDocument { get; set; }
		public String DocSubtypeDocumentSubtypeDocumentCode { get; set; }
		/// <summary>
		/// date end
		///</summary>
		public DateTime? DateEndDd { get; set; }
		/// <summary>
		/// month defeated
		///</summary>
		public bool MonthDefeated { get; set; }
		/// <summary>
		/// rental Number
		///</summary>
		public int RentalNumber { get; set; }
		/// <summary>
		/// observations
		///</summary>
		public String Observations { get; set; }
		/// <summary>
		/// FK doc_documento
		///</summary>
		public int IdDocument { get; set; }

		/// <summary>
		/// The linked document's code and number; the descriptive text fields after them are
		/// nullable.
		/// </summary>
		public String DocDocumentDocumentCode { get; set; }

		public int DocDocumentDocumentNumber { get; set; }

		public String? DocDocumentDocument { get; set; } = null;

		public String? DocDocumentPrefix { get; set; } = null;

		public String? DocDocumentIdentifier { get; set; } = null;

		public String? TerBranchContact { get; set; }

		public String? TerBranchFax { get; set; }

		public String? TerBranchEmail { get; set; }

		public String? TerBranchAddress { get; set; }

		/// <summary>
		/// ForSale, ForSupport and ForRental are separate flags that read false when unset, so a
		/// branch can have any mix of them.
		/// </summary>
		public bool TerBranchForSale { get; set; }

		public bool TerBranchForSupport { get; set; }

		public bool TerBranchForRental { get; set; }

		/// <summary>
		/// TerBranchIdThird is a key inside the branch group and is separate from IdThird above;
		/// nothing here requires the two to match.
		/// </summary>
		public int TerBranchIdThird { get; set; }

		public int TerBranchIdZone { get; set; }

		public int TerBranchIdUserAdviser { get; set; }

		public int TerBranchIdUserTechnical { get; set; }

		public int TerBranchIdBranch { get; set; }

		public int TerBranchIdStateThird { get; set; }

		public String? TerBranchJobtitle { get; set; } = null;

		public String? TerBranchPhone { get; set; } = null;

		public String? TerBranchRecursivecode { get; set; }

		public String? TerBranchCmm { get; set; }

		public String? TerThirdAddress { get; set; }

		public String? TerThirdContact { get; set; }

		public String? TerThirdFax { get; set; }

		public String? TerThirdEmail { get; set; }

		public String? TerThirdWebsite { get; set; }

		public String? TerThirdRepresentative { get; set; }

		public String? TerThirdGrades { get; set; }

		/// <summary>
		/// Role flags are independent bools, so a third can be marked with several roles at once or
		/// with none.
		/// </summary>
		public bool TerThirdIsClient { get; set; }

		public bool TerThirdIsSupplier { get; set; }

		public bool TerThirdIsConveyor { get; set; }

		public bool TerThirdIsMaker { get; set; }

		public bool TerThirdIsCompanyOwn { get; set; }

		public String? TerThirdClassification { get; set; }

		public int TerThirdIdZone { get; set; }

		public int TerThirdIdStateThird { get; set; }

		public int TerThirdIdNatureThird { get; set; }

		public bool TerThirdIsProspect { get; set; }

		/// <summary>
		/// In the third group only IdShapePay and TimeDelivery are int?, so they alone can show a
		/// missing value; the other ints read 0.
		/// </summary>
		public int? TerThirdIdShapePay { get; set; }

		public String? TerThirdPhone { get; set; } = null;

		public int? TerThirdTimeDelivery { get; set; }

		public String? TerThirdThirdNameShort { get; set; } = null;

		public String? TerThirdCmm { get; set; }

		/// <summary>
		/// Subtype settings are carried as plain values; this class does not act on any of them.
		/// </summary>
		public int DocSubtypeDocumentConsecutive { get; set; }

		public int DocSubtypeDocumentIdTypeDocument { get; set; }

		public bool DocSubtypeDocumentSchedulePlanned { get; set; }

		public bool DocSubtypeDocumentAddApplicant { get; set; }

		public bool DocSubtypeDocumentSeeCenterCost { get; set; }

		public bool DocSubtypeDocumentSeeIncoterm { get; set; }

		public bool DocSubtypeDocumentValUrgent { get; set; }

		public bool DocSubtypeDocumentBlockDispatch { get; set; }

		public bool DocSubtypeDocumentCloseReq { get; set; }

		public bool DocSubtypeDocumentExecuteReturn { get; set; }

		/// <summary>
		/// TypePayment, ShowPendingDocument and FilesAttachmentsApp are ints rather than bools, so
		/// they can hold more than two values.
		/// </summary>
		public int DocSubtypeDocumentTypePayment { get; set; }

		public int DocSubtypeDocumentShowPendingDocument { get; set; }

		public bool DocSubtypeDocumentAmountAssistant { get; set; }

		public bool DocSubtypeDocumentShowValuesExecuted { get; set; }

		public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }

		public String? DocSubtypeDocumentCmm { get; set; }

		/// <summary>
		/// Document totals are separate doubles; Total is not computed here from Subtotal, Discount
		/// and Iva.
		/// </summary>
		public double DocDocumentSubtotal { get; set; }

		public double DocDocumentDiscount { get; set; }

		public double DocDocumentIva { get; set; }

		public double DocDocumentTotal { get; set; }

		public double DocDocumentCost { get; set; }

		public double DocDocumentCosteffectiveness { get; set; }

		public double DocDocumentTrm { get; set; }

		public DateTime DocDocumentDateDh { get; set; }

		public DateTime DocDocumentDateSuggestedDh { get; set; }

		/// <summary>
		/// Non-nullable dates default to DateTime.MinValue when no value is assigned.
		/// </summary>
		public DateTime DocDocumentDateClosingDd { get; set; }

		public DateTime DocDocumentDateLimitDh { get; set; }

		/// <summary>
		/// DocDocumentIdSubtypeDocument belongs to the document group and is separate from the
		/// rental's own IdSubtypeDocument above.
		/// </summary>
		public int DocDocumentIdSubtypeDocument { get; set; }

		public int DocDocumentIdThirdClient { get; set; }

		public int DocDocumentIdDocument { get; set; }

		public int DocDocumentIdThirdSupplier { get; set; }

		public int DocDocumentIdPriorityDocument { get; set; }

		public int DocDocumentIdCurrency { get; set; }

		public int DocDocumentIdStateTypeDocument { get; set; }

		public int DocDocumentIdReasonstate { get; set; }

		/// <summary>
		/// The planned amounts mirror the actual ones above as independent fields with no
		/// derivation.
		/// </summary>
		public double DocDocumentSubtotalPlanned { get; set; }

		public double DocDocumentDiscountPlanned { get; set; }

		public double DocDocumentIvaPlanned { get; set; }

		public double DocDocumentTotalPlanned { get; set; }

		public double DocDocumentCostPlanned { get; set; }

		public int DocDocumentIdUserAssigned { get; set; }

		public int DocDocumentIdUserInUse { get; set; }

		/// <summary>
		/// DocDocumentCmm, DocSubtypeDocumentCmm, TerThirdCmm, TerBranchCmm and the row's own Cmm
		/// below are all distinct strings.
		/// </summary>
		public String? DocDocumentCmm { get; set; }

		public String? Cmm { get; set; }
	}
}
