/*
 * Matches ViewGenSectionFormBaseDTO member for member; neither class derives from the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSectionFormDTO
    {
        public int Id { get; set; }
        public string SectionFormCode { get; set; }
        public int Order { get; set; }
        public string Cmm { get; set; }
        public string SectionForm { get; set; } = null;
    }
}
