/*
 * Mutable data carrier with no logic; IdDocumentProject and IdDeliverable are plain ints that read
 * 0 until a caller sets them.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentProjectDeliverableDTO
    {
        public int Id { get; set; }
        public int IdDocumentProject { get; set; }
        public int IdDeliverable { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentProjectDeliverable { get; set; } = null; // Extension

    }
}
