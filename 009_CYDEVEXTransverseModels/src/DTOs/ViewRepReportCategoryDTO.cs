/*
 * Holds every property of ViewRepReportCategoryBaseDTO, flattened into one object. It adds the
 * linked category's RepCategory columns and the linked report's RepReport columns, each copied
 * into its own property.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewRepReportCategoryDTO
    {
        public int Id { get; set; }
        public string ReportCategory { get; set; } = null;
        public int IdCategory { get; set; }
        public string RepCategoryCategory { get; set; } = null;
        public string RepCategoryCategoryCode { get; set; }
        /// <summary>
        /// RepCategoryIdCategory sits beside IdCategory as a separate int, and the class does not
        /// keep the two in step.
        /// </summary>
        public int RepCategoryIdCategory { get; set; }
        public string RepCategoryCmm { get; set; }
        public int IdReport { get; set; }
        public string RepReportReport { get; set; } = null;
        public string RepReportReportCode { get; set; }
        /// <summary>
        /// These RepReport value properties are not nullable and read as 0 or false when unset.
        /// </summary>
        public int RepReportIdFunctionality { get; set; }
        public bool RepReportIsFormat { get; set; }
        public bool RepReportHasGraphics { get; set; }
        public string RepReportHeader { get; set; } = null;
        public int RepReportOrder { get; set; }
        public bool RepReportBasic { get; set; }
        public string RepReportCmm { get; set; }
        public string Cmm { get; set; }
    }
}
