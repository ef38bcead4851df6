/*
 * Joins IdProfile and IdThird, integer keys defaulting to 0, plus two strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegProfileThirdDTO
    {
        public int Id { get; set; }
        public int IdProfile { get; set; }
        public int IdThird { get; set; }
        public string Cmm { get; set; } = null!;
        public string ProfileThird { get; set; } = null!;
    }
}
