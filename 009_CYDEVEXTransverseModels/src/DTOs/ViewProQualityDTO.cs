/*
 * Holds a quality row in two classes with identical properties (Id, QualityCode, Cmm, Quality), so
 * either form can be copied into the other field by field.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewProQualityBaseDTO
    {
        public int Id { get; set; }
        public string QualityCode { get; set; }
        public string Cmm { get; set; }
        public string Quality { get; set; } = null;
    }
    public class ViewProQualityDTO
    {
        public int Id { get; set; }
        public string QualityCode { get; set; }
        public string Cmm { get; set; }
        public string Quality { get; set; } = null;
    }
}
