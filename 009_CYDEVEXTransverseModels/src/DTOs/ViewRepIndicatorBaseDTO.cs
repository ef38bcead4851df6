/*
 * Holds an indicator row with its report's name and code and its text parts: Title, Description,
 * Header and eight numbered sections. All of them are settable properties with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepIndicatorBaseDTO
    {
        public int Id { get; set; }
        public string Indicator { get; set; } = null;
        public string IndicatorCode { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Header { get; set; }
        /// <summary>
        /// The sections are eight fixed properties, not a collection. A ninth section would need a
        /// new property here and in ViewRepIndicatorDTO.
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
