/*
 * Pairs the integer keys IdCategory and IdReport; both default to 0, and the two strings default
 * to null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class RepReportCategoryDTO
    {
        public int Id { get; set; }
        public int IdCategory { get; set; }
        public int IdReport { get; set; }
        public string Cmm { get; set; } = null!;
        public string ReportCategory { get; set; } = null!;
    }
}
