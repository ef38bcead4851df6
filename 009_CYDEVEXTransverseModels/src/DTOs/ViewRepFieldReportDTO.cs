/*
 * Carries every property of ViewRepFieldReportBaseDTO, flattened into one object. It also carries
 * the linked report's RepReport columns and the field type's Cmm. Nothing is nested, so each
 * related value is copied into its own property. There is no inheritance from the base class
 * either.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepFieldReportDTO
    {
        public int Id { get; set; }
        public string FieldReport { get; set; } = null;
        public string FieldReportCode { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        /// <summary>
        /// The RepReport value properties are not nullable. When no report data is assigned, they
        /// read as 0 for ints and false for bools.
        /// </summary>
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public string RepReportHeader { get; set; } = null;
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        public int IdTypeFieldReport { get; set; }
        public string RepTypeFieldReportTypeFieldReport { get; set; } = null;
        public string RepTypeFieldReportTypeFieldReportCode { get; set; }
        public string RepTypeFieldReportCmm { get; set; }
        public bool IsParameter { get; set; }
        public bool IsSerie { get; set; }
        /// <summary>
        /// Table is only a string and nothing in the class checks it against anything.
        /// </summary>
        public string Table { get; set; } = null;
        public string ValueDefault { get; set; } = null;
        public bool ParameterTotal { get; set; }
        public string Cmm { get; set; }
    }
}
