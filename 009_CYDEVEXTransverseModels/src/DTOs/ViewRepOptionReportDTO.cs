/*
 * Holds every property of ViewRepOptionReportBaseDTO, flattened into one object, plus the linked
 * report's RepReport columns. No type relation links the two classes.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepOptionReportDTO
    {
        public int Id { get; set; }
        public string OptionReport { get; set; } = null;
        public string OptionReportCode { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public string RepReportHeader { get; set; } = null;
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        /// <summary>
        /// This is a non-nullable bool, so an option that never had it set reads as not default.
        /// </summary>
        public bool Default { get; set; }
        public string Cmm { get; set; }
    }
}
