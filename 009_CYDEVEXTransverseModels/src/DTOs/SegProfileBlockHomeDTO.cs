/*
 * Joins IdProfile with IdBlockHome through two integer keys and carries two strings.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegProfileBlockHomeDTO
    {
        public int Id { get; set; }
        public int IdProfile { get; set; }
        public int IdBlockHome { get; set; }
        public string Cmm { get; set; } = null!;
        public string ProfileBlockHome { get; set; } = null!;
    }
}
