using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquRental.
	/// </summary>
	public class ViewEquRentalBaseDTO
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
		/// Branch code, filled from the branch that IdBranch points to.
		/// </summary>
		public String TerBranchBranchCode { get; set; }

		/// <summary>
		/// Rental text; starts as null until the view row fills it.
		/// </summary>
		public String? Rental { get; set; } = null;

		public String? TerBranchBranch { get; set; } = null;

		/// <summary>
		/// Fields with the TerThird prefix come from the third that IdThird points to.
		/// </summary>
		public String? TerThirdThird { get; set; } = null;

		public String? TerThirdThirdNit { get; set; } = null;
		/// <summary>
		/// FK ter_tercero
		///</summary>
		public int IdThird { get; set; }

		public String TerThirdThirdCode { get; set; }

		/// <summary>
		/// Fields with the DocSubtypeDocument prefix come from the subtype that IdSubtypeDocument
		/// points to.
		/// </summary>
		public String? DocSubtypeDocumentSubtypeDocument { get; set; } = null;

		public String? DocSubtypeDocumentPrefix { get; set; } = null;
		/// <summary>
		/// FK doc_subtipo_documento
		///</summary>
		public int IdSubtypeDocument { get; set; }

		/// <summary>
		/// Declared non-nullable but has no initial value, so it is null until it is set.
		/// </summary>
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
		/// Fields with the DocDocument prefix come from the document that IdDocument points to.
		/// </summary>
		public String DocDocumentDocumentCode { get; set; }

		public int DocDocumentDocumentNumber { get; set; }

		public String? DocDocumentDocument { get; set; } = null;

		public String? DocDocumentPrefix { get; set; } = null;

		public String? DocDocumentIdentifier { get; set; } = null;

		/// <summary>
		/// Comment of the rental row.
		/// </summary>
		public String? Cmm { get; set; }
	}
}
