using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	/// <summary>
	/// Base view DTO for table: EquStateLoan.
	/// </summary>
	public class ViewEquStateLoanDTO
	{
		/// <summary>
		/// unique identifier
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// state of the requets code
		///</summary>
		public String StateLoanCode { get; set; }

		/// <summary>
		/// Loan state text; starts as null until the view row fills it.
		/// </summary>
		public String? StateLoan { get; set; } = null;

		/// <summary>
		/// Comment of the loan state row.
		/// </summary>
		public String? Cmm { get; set; }
	}
}
