/*
 * Wider form of ViewEquFailureBaseDTO: it has every property of that class with matching name and
 * type, plus the Cmm of each referenced record and the parent failure's type key, procedure and
 * own IdFailure.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquFailureDTO
	{
		public int Id { get; set; }
		
		public string FailureCode { get; set; }
		
		public string Failure { get; set; } = null;
		
		public string Procedure { get; set; } = null;
		
		public int IdTypeFailure { get; set; }
		
		public string EquTypeFailureTypeFailureCode { get; set; }
		
		public string EquTypeFailureTypeFailure { get; set; } = null;
		
		public string EquTypeFailureCmm { get; set; }
		
		public int IdFailure { get; set; }
		
		public string EquFailureParentFailureCode { get; set; }
		
		public string EquFailureParentFailure { get; set; } = null;
		
		public int EquFailureParentIdTypeFailure { get; set; }
		
		public string EquFailureParentProcedure { get; set; } = null;
		
		/// <summary>
		/// EquFailureParentIdFailure reaches one more level up the chain, and only its key is
		/// carried.
		/// </summary>
		public int EquFailureParentIdFailure { get; set; }
		
		public string EquFailureParentCmm { get; set; }
		
		public string Cmm { get; set; }
		
	}
}
