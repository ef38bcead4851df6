/*
 * Joins IdProfile and IdForm, integer keys that read 0 until assigned.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegProfileFormDTO
    {
        public int Id { get; set; }
        public int IdProfile { get; set; }
        public int IdForm { get; set; }
        public string Cmm { get; set; } = null!;
        public string ProfileForm { get; set; } = null!;
    }
}
