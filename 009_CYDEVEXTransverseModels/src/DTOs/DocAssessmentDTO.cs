/*
 * Public get/set properties with no logic; Enabled is a plain bool, so an instance created without
 * setting it reads false.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocAssessmentDTO
    {
        public int Id { get; set; }
        public string AssessmentCode { get; set; }
        public bool Enabled { get; set; }
        public int IdSubtypeDocument { get; set; }
        public string? Cmm { get; set; }

        public string? Assessment { get; set; } = null; // Extension

    }


}
