/*
 * Short form of a loan row: code, name, two nullable dates and grades text, then the loan-state
 * key with code and name and the delivering-user key with user code, name and identification. A
 * loan with no commitment date reads null there.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquLoanBaseDTO
	{
		public int Id { get; set; }
		
		public string LoanCode { get; set; }
		
		public string Loan { get; set; } = null;
		
		public DateTime? DateLoanDd { get; set; }
		
		public DateTime? DateCommitmentDd { get; set; }
		
		public string Grades { get; set; }
		
		public int IdStateLoan { get; set; }
		
		public string EquStateLoanStateLoanCode { get; set; }
		
		public string EquStateLoanStateLoan { get; set; } = null;
		
		public int IdUserDelivered { get; set; }
		
		public string SegUserDeliveredUserCode { get; set; }
		
		public string SegUserDeliveredUser { get; set; } = null;
		
		public string SegUserDeliveredIdentification { get; set; }
		
		public string Cmm { get; set; }
		
	}
}
