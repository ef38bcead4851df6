/*
 * Mutable data carrier with no logic; Grades has no ?, but without an initializer it still starts
 * as null, and the three Id fields read 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentStateTypeDocumentDTO
    {
        public int Id { get; set; }
        public string Grades { get; set; }
        public int IdDocument { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdReasonstate { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentStateTypeDocument { get; set; } = null; // Extension

    }
}
