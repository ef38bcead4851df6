/*
 * Joins IdBranch and IdUser through integer keys, plus the Cmm and BranchUser strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerBranchUserDTO
    {
        public int Id { get; set; }
        public int IdBranch { get; set; }
        public int IdUser { get; set; }
        public string Cmm { get; set; } = null!;
        public string BranchUser { get; set; } = null!;
    }
}
