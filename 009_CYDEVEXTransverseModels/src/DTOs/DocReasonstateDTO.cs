/*
 * Mutable data carrier with no logic; IdStateTypeDocument is a plain int that reads 0 until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocReasonstateDTO
    {
        public int Id { get; set; }
        public string ReasonstateCode { get; set; }
        public int IdStateTypeDocument { get; set; }
        public string? Cmm { get; set; }

        public string? Reasonstate { get; set; } = null; // Extension

    }
}
