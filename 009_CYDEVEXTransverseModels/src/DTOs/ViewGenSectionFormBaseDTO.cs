/*
 * Holds a section-form row; Order is a non-nullable int, so a row that never sets it reads 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSectionFormBaseDTO
    {
        public int Id { get; set; }
        public string SectionFormCode { get; set; }
        public int Order { get; set; }
        public string Cmm { get; set; }
        public string SectionForm { get; set; } = null;
    }
}
