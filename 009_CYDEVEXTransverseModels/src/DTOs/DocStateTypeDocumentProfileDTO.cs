/*
 * Mutable data carrier with no logic pairing IdStateTypeDocument with IdProfile as plain ints that
 * read 0 until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocStateTypeDocumentProfileDTO
    {
        public int Id { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdProfile { get; set; }
        public string? Cmm { get; set; }

        public string? StateTypeDocumentProfile { get; set; } = null; // Extension

    }
}
