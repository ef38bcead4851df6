/*
 * Mutable data carrier with no logic; IdDocument, IdOptionResponse and IdQuestion are plain ints,
 * and nothing checks that they agree.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentOptionResponseDTO
    {
        public int Id { get; set; }
        public int IdDocument { get; set; }
        public int IdOptionResponse { get; set; }
        public int IdQuestion { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentOptionResponse { get; set; } = null; // Extension

    }
}
