/*
 * Joins IdBranch and IdPricelist, integer keys that read 0 until set, plus two strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerBranchPricelistDTO
    {
        public int Id { get; set; }
        public int IdBranch { get; set; }
        public int IdPricelist { get; set; }
        public string Cmm { get; set; } = null!;
        public string BranchPricelist { get; set; } = null!;
    }
}
