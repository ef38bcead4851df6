/*
 * Holds one report row with a code, texts, the IsFormat, HasGraphics and Basic flags and an Order
 * number. Unset bools read false and Order reads 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class RepReportDTO
    {
        public int Id { get; set; }
        public string ReportCode { get; set; } = null!;
        public int IdFunctionality { get; set; }
        public string Report { get; set; } = null!;
        public string Header { get; set; } = null!;
        public bool IsFormat { get; set; }
        public bool HasGraphics { get; set; }
        public int Order { get; set; }
        public bool Basic { get; set; }
        public string Cmm { get; set; } = null!;
    }
}
