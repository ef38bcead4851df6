/*
 * Holds a report row with its functionality's name and code, a header, display flags and an Order
 * value, as settable properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepReportBaseDTO
    {
        public int Id { get; set; }
        public string Report { get; set; } = null;
        public string ReportCode { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionality { get; set; } = null;
        public string GuiFunctionalityFunctionalityCode { get; set; }
        public string Header { get; set; } = null;
        public bool IsFormat { get; set; }
        public bool HasGraphics { get; set; }
        /// <summary>
        /// Order is a plain int that reads as 0 when unset, and the class enforces no range or
        /// uniqueness on it.
        /// </summary>
        public int Order { get; set; }
        public bool Basic { get; set; }
        public string Cmm { get; set; }
    }
}
