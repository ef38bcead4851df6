/*
 * Mutable data carrier with no logic; Order and Value are plain ints with no range or uniqueness
 * check, and Enabled reads false unless set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocOptionResponseDTO
    {
        public int Id { get; set; }
        public string OptionResponseCode { get; set; }
        public int Order { get; set; }
        public bool Enabled { get; set; }
        public int Value { get; set; }
        public int IdQuestion { get; set; }
        public string? Cmm { get; set; }

        public string? OptionResponse { get; set; } = null; // Extension

    }
}
