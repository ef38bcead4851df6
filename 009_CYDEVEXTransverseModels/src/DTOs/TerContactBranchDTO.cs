/*
 * Joins IdContact and IdBranch, integer keys that default to 0, plus two strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerContactBranchDTO
    {
        public int Id { get; set; }
        public int IdContact { get; set; }
        public int IdBranch { get; set; }
        public string Cmm { get; set; } = null!;
        public string ContactBranch { get; set; } = null!;
    }
}
