/*
 * Public get/set properties only; IdQuality and IdDocumentProject read 0 until set and are not
 * validated.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentProjectQualityDTO
    {
        public int Id { get; set; }
        public int IdQuality { get; set; }
        public int IdDocumentProject { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentProjectQuality { get; set; } = null; // Extension

    }
}
