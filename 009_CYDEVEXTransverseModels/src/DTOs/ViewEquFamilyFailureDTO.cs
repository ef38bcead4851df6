/*
 * Wider form of ViewEquFamilyFailureBaseDTO: it has every property of that class, plus each
 * group's Cmm, the family's own IdFamily, and the failure's procedure, type key and IdFailure. It
 * only stores values and checks none of them.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquFamilyFailureDTO
	{
		public int Id { get; set; }
		
		public int IdFamily { get; set; }
		
		public string FamilyFailure { get; set; } = null;
		
		public string GenFamilyFamily { get; set; } = null;
		
		public string GenFamilyFamilyCode { get; set; }
		
		public int GenFamilyIdFamily { get; set; }
		
		public string GenFamilyCmm { get; set; }
		
		public int IdFailure { get; set; }
		
		public string EquFailureFailure { get; set; } = null;
		
		public string EquFailureProcedure { get; set; } = null;
		
		public string EquFailureFailureCode { get; set; }
		
		public int EquFailureIdTypeFailure { get; set; }
		
		public int EquFailureIdFailure { get; set; }
		
		public string EquFailureCmm { get; set; }
		
		public string Cmm { get; set; }
		
	}
}
