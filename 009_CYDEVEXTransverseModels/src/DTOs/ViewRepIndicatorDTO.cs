/*
 * Holds every property of ViewRepIndicatorBaseDTO, flattened into one object, plus the linked
 * report's RepReport columns. The two classes have no inheritance link, so changes to the shared
 * properties must be made in both.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepIndicatorDTO
    {
        public int Id { get; set; }
        public string Indicator { get; set; } = null;
        public string IndicatorCode { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        /// <summary>
        /// These RepReport value properties are not nullable. If no report data is assigned they
        /// read as 0 or false, which cannot be told apart from real zero or false values.
        /// </summary>
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public string RepReportHeader { get; set; } = null;
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Header { get; set; }
        /// <summary>
        /// Each section is an independent string that may be null. Nothing here requires the
        /// sections to be filled in order.
        /// </summary>
        public string Section1 { get; set; }
        public string Section2 { get; set; }
        public string Section3 { get; set; }
        public string Section4 { get; set; }
        public string Section5 { get; set; }
        public string Section6 { get; set; }
        public string Section7 { get; set; }
        public string Section8 { get; set; }
        public string Cmm { get; set; }
    }
}
