/*
 * Short form of a family-failure row: its own text, the family key with name and code, and the
 * failure key with code and name.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquFamilyFailureBaseDTO
	{
		public int Id { get; set; }
		
		public int IdFamily { get; set; }
		
		public string FamilyFailure { get; set; } = null;
		
		public string GenFamilyFamily { get; set; } = null;
		
		public string GenFamilyFamilyCode { get; set; }
		
		public int IdFailure { get; set; }
		
		public string EquFailureFailureCode { get; set; }
		
		public string EquFailureFailure { get; set; } = null;
		
		public string Cmm { get; set; }
		
	}
}
