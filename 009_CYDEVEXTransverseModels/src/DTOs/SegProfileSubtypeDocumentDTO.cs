/*
 * Joins IdProfile and IdSubtypeDocument through integer keys, plus two strings that stay null
 * until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegProfileSubtypeDocumentDTO
    {
        public int Id { get; set; }
        public int IdProfile { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string Cmm { get; set; } = null!;
        public string ProfileSubtypeDocument { get; set; } = null!;
    }
}
