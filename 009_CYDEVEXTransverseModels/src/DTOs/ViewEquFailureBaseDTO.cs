/*
 * Short form of a failure row: its code, name and procedure text, then the failure-type key with
 * code and name, then IdFailure with the code and name under the EquFailureParent prefix.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquFailureBaseDTO
	{
		public int Id { get; set; }
		
		public string FailureCode { get; set; }
		
		public string Failure { get; set; } = null;
		
		public string Procedure { get; set; } = null;
		
		public int IdTypeFailure { get; set; }
		
		public string EquTypeFailureTypeFailureCode { get; set; }
		
		public string EquTypeFailureTypeFailure { get; set; } = null;
		
		public int IdFailure { get; set; }
		
		public string EquFailureParentFailureCode { get; set; }
		
		public string EquFailureParentFailure { get; set; } = null;
		
		public string Cmm { get; set; }
		
	}
}
