/*
 * Mutable data carrier with no logic; DaysPay is int?, so an unset value is null rather than 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocShapePayDTO
    {
        public int Id { get; set; }
        public string ShapePayCode { get; set; }
        public int? DaysPay { get; set; }
        public string? Cmm { get; set; }

        public string? ShapePay { get; set; } = null; // Extension

    }


}
