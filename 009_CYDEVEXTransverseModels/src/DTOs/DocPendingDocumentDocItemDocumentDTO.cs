/*
 * Mutable data carrier with no logic pairing IdPendingDocument with IdItemDocument as plain ints
 * that read 0 until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocPendingDocumentDocItemDocumentDTO
    {
        public int Id { get; set; }
        public int IdPendingDocument { get; set; }
        public int IdItemDocument { get; set; }
        public string? Cmm { get; set; }

        public string? PendingDocumentDocItemDocument { get; set; } = null; // Extension

    }
}
