/*
 * Mutable data carrier with no logic; IdStage and IdDocumentProject are plain ints, with unset
 * values reading 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentProjectStageDTO
    {
        public int Id { get; set; }
        public int IdStage { get; set; }
        public int IdDocumentProject { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentProjectStage { get; set; } = null; // Extension

    }
}
