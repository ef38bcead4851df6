/*
 * Wider form of ViewEquLoanBaseDTO: it has every property of that class plus the state's Cmm and
 * most user fields under the SegUserDelivered prefix. System.Text.Json skips
 * SegUserDeliveredPassword on both write and read, so posted JSON never fills it; the property
 * holds only what code assigns.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquLoanDTO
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
		
		public string EquStateLoanCmm { get; set; }
		
		public int IdUserDelivered { get; set; }
		
		public string SegUserDeliveredUserCode { get; set; }
		
		public string SegUserDeliveredUser { get; set; } = null;
		
		/// <summary>
		/// The attempt and income counters are nullable ints, so an unfilled instance gives null
		/// for them rather than 0.
		/// </summary>
		public int? SegUserDeliveredAttemptsFailed { get; set; }
		
		public int? SegUserDeliveredNumberIncome { get; set; }
		
		public DateTime? SegUserDeliveredDateLastIncomeDh { get; set; }
		
		public DateTime? SegUserDeliveredDateTriedFailedDh { get; set; }
		
		/// <summary>
		/// Copied straight from the user record. Serializers skip this value.
		/// </summary>
		[JsonIgnore]
		[IgnoreDataMember]
		public string SegUserDeliveredPassword { get; set; }
		
		public string SegUserDeliveredName { get; set; }
		
		public string SegUserDeliveredEmail { get; set; } = null;
		
		public string SegUserDeliveredProfession { get; set; }
		
		public string SegUserDeliveredAddress { get; set; }
		
		public string SegUserDeliveredPhone { get; set; }
		
		public decimal? SegUserDeliveredCostHour { get; set; }
		
		public double? SegUserDeliveredPercentageCommission { get; set; }
		
		/// <summary>
		/// AccessAlive and ChangePassword are bool?, where null is distinct from false. Enabled,
		/// ApplySurcharge and Sex are plain bools and read false when unset.
		/// </summary>
		public bool? SegUserDeliveredAccessAlive { get; set; }
		
		public bool? SegUserDeliveredChangePassword { get; set; }
		
		public DateTime? SegUserDeliveredDateLastChangePasswordDh { get; set; }
		
		public bool SegUserDeliveredApplySurcharge { get; set; }
		
		public bool SegUserDeliveredSex { get; set; }
		
		public int SegUserDeliveredIdProfile { get; set; }
		
		public int SegUserDeliveredIdJobtitle { get; set; }
		
		public int SegUserDeliveredIdGroup { get; set; }
		
		public int SegUserDeliveredIdZone { get; set; }
		
		public string SegUserDeliveredIdentification { get; set; }
		
		/// <summary>
		/// SegUserDeliveredIdUser is a key held inside the user record and is a separate int from
		/// the loan's IdUserDelivered.
		/// </summary>
		public int SegUserDeliveredIdUser { get; set; }
		
		public bool SegUserDeliveredEnabled { get; set; }
		
		public string SegUserDeliveredIdDevice { get; set; }
		
		public string SegUserDeliveredCmm { get; set; }
		
		public string Cmm { get; set; }
		
	}
}
